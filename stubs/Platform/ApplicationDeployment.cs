// Stand-in for ClickOnce's System.Deployment.Application.ApplicationDeployment, which Mono lacks.
// The program counts as network deployed only when PPD_ACTIVATION_URI holds an activation address
// (for example http://127.0.0.1/PPDClient.application?silent=y).
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PPD_ACTIVATION_URI")); }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get
            {
                if (!IsNetworkDeployed) throw new InvalidOperationException("Application is not network deployed.");
                return new ApplicationDeployment();
            }
        }

        public Uri ActivationUri
        {
            get { return new Uri(Environment.GetEnvironmentVariable("PPD_ACTIVATION_URI")); }
        }

        public Version CurrentVersion
        {
            get { return typeof(ApplicationDeployment).Assembly.GetName().Version; }
        }
    }
}
