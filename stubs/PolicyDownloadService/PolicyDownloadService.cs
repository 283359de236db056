// Stand-in for the policy download web service, which cannot be had here: a small SOAP server on
// 127.0.0.1 that answers every operation of the client's proxy (PPDClient.PolicyDownload.PolicyDownload1)
// from a data folder:
//   data.xml              agents (user id, password, master code) and registered machines
//   outbox/CODE/FILE      the policy files waiting for a master code
//   delivered/CODE/FILE   the files a machine has fetched whole
//   log.txt               what the client logs
// Usage: mono PolicyDownloadService.exe PORT DATA_FOLDER
namespace PPDClient.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Security;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using PPDClient.PolicyDownload;

    public class Agent
    {
        public string UserId;
        public string Password;
        public string MasterCode;
    }

    public class Machine
    {
        public string Key;
        public string HdNumber;
        public MachineStatusType Status;
        public string ClientFilePath;
        public string ClientFileMask;
        public OSInfo OS;
        public List<string> MasterCodes = new List<string>();
    }

    public class ServiceData
    {
        public string DefaultFileMask;
        public List<Agent> Agents = new List<Agent>();
        public List<Machine> Machines = new List<Machine>();
    }

    public class PolicyDownloadService
    {
        private const string Ns = "https://faoservices.foragentsonly.com";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NotRegistered = "This machine is not registered.";

        public int ChunkSize = 1024;
        public readonly ServiceData Data;
        private readonly string folder;
        private HttpListener listener;

        public PolicyDownloadService(string folder)
        {
            this.folder = folder;
            using (Stream stream = File.OpenRead(Path.Combine(folder, "data.xml")))
            {
                this.Data = (ServiceData)new XmlSerializer(typeof(ServiceData)).Deserialize(stream);
            }
        }

        public static void Main(string[] args)
        {
            new PolicyDownloadService(args[1]).Start(int.Parse(args[0]));
            Console.WriteLine("Policy download stand-in at http://127.0.0.1:{0}/PolicyDownload.svc, data in {1}", args[0], args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            this.listener = new HttpListener();
            this.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.listener.Start();
            Thread thread = new Thread(() =>
            {
                while (this.listener.IsListening)
                {
                    try
                    {
                        this.Handle(this.listener.GetContext());
                    }
                    catch (Exception)
                    {
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            this.listener.Close();
        }

        /// <summary>
        /// Answers one SOAP call: the body's element names the operation, its children are the
        /// parameters, and the result goes back as OperationResult inside OperationResponse.
        /// </summary>
        private void Handle(HttpListenerContext context)
        {
            string body;
            try
            {
                XmlReader reader = XmlReader.Create(context.Request.InputStream);
                reader.ReadToFollowing("Body", SoapNs);
                reader.ReadStartElement();
                reader.MoveToContent();
                string name = reader.LocalName;
                MethodInfo operation = typeof(PolicyDownloadService).GetMethod(name);
                object[] arguments = operation.GetParameters().Select(p => !reader.ReadToFollowing(p.Name, Ns) ? null :
                    new XmlSerializer(p.ParameterType, new XmlRootAttribute(p.Name) { Namespace = Ns }).Deserialize(reader)).ToArray();
                object result = operation.Invoke(this, arguments);
                using (Stream stream = File.Create(Path.Combine(this.folder, "data.xml")))
                {
                    new XmlSerializer(typeof(ServiceData)).Serialize(stream, this.Data);
                }

                StringWriter text = new StringWriter();
                using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    writer.WriteStartElement(name + "Response", Ns);
                    if (operation.ReturnType != typeof(void))
                    {
                        new XmlSerializer(operation.ReturnType, new XmlRootAttribute(name + "Result") { Namespace = Ns }).Serialize(writer, result);
                    }
                    writer.WriteEndElement();
                }
                body = text.ToString();
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape((ex.InnerException ?? ex).Message) + "</faultstring></soap:Fault>";
            }

            byte[] bytes = System.Text.Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private Machine Find(string key, string hdnum)
        {
            return this.Data.Machines.Find(m => m.Key == key && m.HdNumber == hdnum);
        }

        private Agent Login(InitialRegistrationRequest request)
        {
            return this.Data.Agents.Find(a => a.UserId == request.userid && a.Password == request.password);
        }

        private static InitialRegistrationResponse Refuse(string message)
        {
            return new InitialRegistrationResponse { ReturnCode = 1, ReturnMessage = message };
        }

        public void TestConnection()
        {
        }

        public PPDMachineStatusResponse GetMachineStatus(GetMachineStatusRequest request)
        {
            Machine machine = this.Find(request.machinekey, request.hdnum);
            return new PPDMachineStatusResponse { MachineStatus = machine == null ? MachineStatusType.NotRegistered : machine.Status, os = machine == null ? null : machine.OS };
        }

        public InitialRegistrationResponse UpdateOSInfo(InitialRegistrationRequest request)
        {
            Machine machine = this.Find(request.machinekey, request.hdnum);
            if (machine == null) return Refuse(NotRegistered);
            machine.OS = request.os;
            return new InitialRegistrationResponse();
        }

        public void Log(LogRequest request)
        {
            LogData info = request.info;
            File.AppendAllText(Path.Combine(this.folder, "log.txt"), string.Format("{0:s}\t{1}\t{2}\t{3}\t{4}\t{5}\n", DateTime.Now, info.MachineKey, info.HardDriveNumber, info.Level, info.TranType, info.TranTxt));
        }

        public InitialRegistrationResponse InitialRegistration(InitialRegistrationRequest request)
        {
            if (this.Login(request) == null) return Refuse("The agent code or password is not valid.");
            return new InitialRegistrationResponse { ClientFileMask = this.Data.DefaultFileMask };
        }

        /// <summary>
        /// Gives the machine with this volume serial a new key, keeping its record (and so its
        /// status) when it registered before.
        /// </summary>
        public InitialRegistrationResponse RegisterMachine(InitialRegistrationRequest request)
        {
            Agent agent = this.Login(request);
            if (agent == null) return Refuse("The agent code or password is not valid.");
            Machine machine = this.Data.Machines.Find(m => m.HdNumber == request.hdnum);
            if (machine == null)
            {
                machine = new Machine { HdNumber = request.hdnum, Status = MachineStatusType.GOOD };
                this.Data.Machines.Add(machine);
            }
            machine.Key = Guid.NewGuid().ToString("N");
            machine.OS = request.os;
            machine.ClientFilePath = request.ClientFilePath;
            machine.ClientFileMask = request.ClientFileMask;
            if (!machine.MasterCodes.Contains(agent.MasterCode)) machine.MasterCodes.Add(agent.MasterCode);
            return new InitialRegistrationResponse { MachineKey = machine.Key, ClientFilePath = machine.ClientFilePath, ClientFileMask = machine.ClientFileMask };
        }

        public InitialRegistrationResponse GetSettings(GetMachineStatusRequest request)
        {
            Machine machine = this.Find(request.machinekey, request.hdnum);
            if (machine == null) return Refuse(NotRegistered);
            return new InitialRegistrationResponse { ClientFilePath = machine.ClientFilePath, ClientFileMask = machine.ClientFileMask };
        }

        public InitialRegistrationResponse SaveSettings(InitialRegistrationRequest request)
        {
            Machine machine = this.Find(request.machinekey, request.hdnum);
            if (machine == null) return Refuse(NotRegistered);
            machine.ClientFilePath = request.ClientFilePath;
            machine.ClientFileMask = request.ClientFileMask;
            return new InitialRegistrationResponse();
        }

        public GetAllMasterCodesResponse GetAllMasterCodes(GetAllMasterCodesRequest request)
        {
            Machine machine = this.Find(request.machinekey, request.hdnum);
            if (machine == null) return new GetAllMasterCodesResponse { ReturnCode = 1, ReturnMessage = NotRegistered };
            return new GetAllMasterCodesResponse { MasterCodes = machine.MasterCodes.ToArray() };
        }

        public InitialRegistrationResponse RemoveMasterCode(RemoveMasterCodeRequest request)
        {
            Machine machine = this.Find(request.machinekey, request.hdnum);
            if (machine == null) return Refuse(NotRegistered);
            foreach (object code in request.masterCodes ?? new object[0])
            {
                machine.MasterCodes.Remove(code.ToString());
            }
            return new InitialRegistrationResponse();
        }

        public InitialRegistrationResponse AddMasterCode(InitialRegistrationRequest request)
        {
            Machine machine = this.Find(request.machinekey, request.hdnum);
            if (machine == null) return Refuse(NotRegistered);
            Agent agent = this.Login(request);
            if (agent == null) return Refuse("The agent code or password is not valid.");
            if (!machine.MasterCodes.Contains(agent.MasterCode)) machine.MasterCodes.Add(agent.MasterCode);
            return new InitialRegistrationResponse();
        }

        public PPDDoDownloadResponse StartDownload(StartDownloadRequest request)
        {
            return this.Send(new PPDDownloadTran { MachineKey = request.sdi.MachineKey, HdNumber = request.sdi.HdNumber });
        }

        public virtual PPDDoDownloadResponse DoDownload(PPDDownloadTran tran)
        {
            return this.Send(tran);
        }

        /// <summary>
        /// Sends the chunk of the file at tran.Offset. Once the client asks past a file's last
        /// chunk it holds the whole file, which is then marked delivered, and the next waiting file
        /// of the machine's master codes starts.
        /// </summary>
        private PPDDoDownloadResponse Send(PPDDownloadTran tran)
        {
            PPDDoDownloadResponse response = new PPDDoDownloadResponse { NextTran = tran };
            Machine machine = this.Find(tran.MachineKey, tran.HdNumber);
            if (machine == null || machine.Status != MachineStatusType.GOOD)
            {
                response.ReturnCode = 1;
                response.ReturnMessage = machine == null ? NotRegistered : "This machine has been disabled for download.";
                return response;
            }

            string outbox = Path.Combine(this.folder, "outbox");
            response.PPDFile = new PPDFileInfo { ClientFilePath = machine.ClientFilePath, ClientFileMask = machine.ClientFileMask };
            if (tran.FileName != null)
            {
                if (!File.Exists(Path.Combine(outbox, tran.FileName)))
                {
                    response.ReturnCode = 2;
                    response.ReturnMessage = "The file is no longer available.";
                    return response;
                }
                if (tran.Offset >= new FileInfo(Path.Combine(outbox, tran.FileName)).Length)
                {
                    string delivered = Path.Combine(this.folder, "delivered", tran.FileName);
                    Directory.CreateDirectory(Path.GetDirectoryName(delivered));
                    File.Delete(delivered);
                    File.Move(Path.Combine(outbox, tran.FileName), delivered);
                    tran.FileName = null;
                }
            }
            if (tran.FileName == null)
            {
                string next = machine.MasterCodes.Select(c => Path.Combine(outbox, c)).Where(Directory.Exists)
                    .SelectMany(d => Directory.GetFiles(d).OrderBy(f => f, StringComparer.Ordinal)).FirstOrDefault();
                if (next == null)
                {
                    response.ProcessComplete = true;
                    return response;
                }
                tran.FileName = next.Substring(outbox.Length + 1);
                tran.Offset = 0;
            }

            using (FileStream stream = File.OpenRead(Path.Combine(outbox, tran.FileName)))
            {
                response.PPDFile.Action = tran.Offset == 0 ? PPDFileType.Add : PPDFileType.Append;
                response.PPDFile.Contents = new byte[this.ChunkSize];
                stream.Position = tran.Offset;
                response.PPDFile.NumberOfBytes = stream.Read(response.PPDFile.Contents, 0, this.ChunkSize);
                response.PPDFile.CloseFile = stream.Position >= stream.Length;
            }
            response.NextTran = new PPDDownloadTran { MachineKey = tran.MachineKey, HdNumber = tran.HdNumber, FileName = tran.FileName, Offset = tran.Offset + response.PPDFile.NumberOfBytes };
            return response;
        }
    }
}
