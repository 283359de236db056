/*
 * Modal login dialog that checks an agent code and password with SettingsUtil.GetLoginSettings.
 * Submit first checks that neither trimmed field is empty, then calls the login service and stores
 * the response in LoginSettings. The dialog closes with OK only when ReturnCode is zero; otherwise
 * it stays open and shows the service message or the exception chain. Cancel closes it through the
 * button's Cancel result.
 */
namespace PPDClient
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using PPDClient.PolicyDownload;

  /// <summary>
  /// Summary description for LoginForm.
  /// </summary>
  public class LoginForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    public System.Windows.Forms.GroupBox credentialsGroup;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button submitButton;

    /// <summary>
    /// Filled on each submit that reaches the service, rejected ones included. Callers should rely
    /// on it only after the dialog returns OK, because a thrown exception leaves the earlier value
    /// in place (null at first).
    /// </summary>
    public PolicyDownload.InitialRegistrationResponse LoginSettings;
    /// <summary>
    /// Set while a submit is being handled so that another click is ignored until it finishes. It
    /// is cleared at the end on every path, because service exceptions are caught rather than
    /// allowed to escape.
    /// </summary>
    private bool buttonPressed = false;
    private System.Windows.Forms.PictureBox pictureBox2;
    public System.Windows.Forms.TextBox AgentCode;
    public System.Windows.Forms.TextBox Password;

    public LoginForm()
    {
      InitializeComponent();
      this.Icon = global::PPDClient.Properties.Resources.pdp3;
    }

    private void submitButton_Click(object sender, System.EventArgs e)
    {
      if (this.buttonPressed == true)
        return;

      this.buttonPressed = true;

      if (this.ValidateAllFields() == true)
      {
        Cursor.Current = Cursors.WaitCursor;
        try
        {
          // Both values are trimmed here just as in validation, so surrounding spaces never reach
          // the service.
          this.LoginSettings = SettingsUtil.GetLoginSettings(this.AgentCode.Text.Trim(), this.Password.Text.Trim());
          if (this.LoginSettings.ReturnCode != 0)
          {
            // Only an accepted login closes the dialog with OK; a rejected one keeps it open.
            this.DialogResult = DialogResult.None;
            MessageBox.Show(this.LoginSettings.ReturnMessage);
          }
          else
          {
            this.DialogResult = DialogResult.OK;
          }
        }
        catch (Exception ex)
        {
          // Walks the InnerException chain and adds one line per level: an outer "Timeout" that
          // wraps "Socket closed" shows the heading, then Timeout, then Socket closed.
          string message = "An error occured during login.\r\n";
          Exception innerEx = ex;
          while (innerEx != null)
          {
            message += innerEx.Message + "\r\n";
            innerEx = innerEx.InnerException;
          }

          MessageBox.Show(message);
          this.DialogResult = DialogResult.None;
        }
      }
      else
      {
        this.DialogResult = DialogResult.None;
      }

      this.buttonPressed = false;
      Cursor.Current = Cursors.Default;
    }

    private bool ValidateAllFields()
    {

      // Whitespace-only input counts as empty. The first empty field gets focus, and only one
      // message is shown per click.
      if (this.AgentCode.Text.Trim().Length == 0)
      {
        MessageBox.Show("Please enter an agent code.");
        this.AgentCode.Focus();
        return false;
      }

      if (this.Password.Text.Trim().Length == 0)
      {
        MessageBox.Show("Please enter a password.");
        this.Password.Focus();
        return false;
      }
      
      return true;
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    private void LoginForm_Load(object sender, System.EventArgs e)
    {
      this.AgentCode.Focus();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.credentialsGroup = new System.Windows.Forms.GroupBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.AgentCode = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.Password = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.cancelButton = new System.Windows.Forms.Button();
      this.submitButton = new System.Windows.Forms.Button();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.credentialsGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      this.SuspendLayout();
      // 
      // credentialsGroup
      // 
      this.credentialsGroup.Controls.Add(this.label1);
      this.credentialsGroup.Controls.Add(this.label7);
      this.credentialsGroup.Controls.Add(this.AgentCode);
      this.credentialsGroup.Controls.Add(this.label6);
      this.credentialsGroup.Controls.Add(this.Password);
      this.credentialsGroup.Controls.Add(this.label3);
      this.credentialsGroup.ForeColor = System.Drawing.SystemColors.Desktop;
      this.credentialsGroup.Location = new System.Drawing.Point(15, 63);
      this.credentialsGroup.Name = "credentialsGroup";
            this.credentialsGroup.Size = new System.Drawing.Size(459, 129);
            this.credentialsGroup.TabIndex = 36;
      this.credentialsGroup.TabStop = false;
      this.credentialsGroup.Text = "Your AgentPortal Credentials";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label1.Location = new System.Drawing.Point(16, 42);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(316, 13);
      this.label1.TabIndex = 31;
      this.label1.Text = "This is the same information you use to login to agentportal.example";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label7.Location = new System.Drawing.Point(21, 91);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(216, 13);
      this.label7.TabIndex = 27;
      this.label7.Text = "User Password Associated to Master Code:";
      // 
      // AgentCode
      // 
      this.AgentCode.Location = new System.Drawing.Point(237, 62);
      this.AgentCode.MaxLength = 40;
      this.AgentCode.Name = "AgentCode";
      this.AgentCode.Size = new System.Drawing.Size(73, 20);
      this.AgentCode.TabIndex = 28;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label6.Location = new System.Drawing.Point(21, 66);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(206, 13);
      this.label6.TabIndex = 26;
      this.label6.Text = "User ID Associated to Master Code:";
      // 
      // Password
      // 
      this.Password.Location = new System.Drawing.Point(237, 88);
      this.Password.MaxLength = 15;
      this.Password.Name = "Password";
      this.Password.PasswordChar = '*';
      this.Password.Size = new System.Drawing.Size(104, 20);
      this.Password.TabIndex = 29;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label3.Location = new System.Drawing.Point(16, 29);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(301, 13);
      this.label3.TabIndex = 30;
      this.label3.Text = "In order to save your settings, we need to confirm your identity.";
      // 
      // cancelButton
      // 
      this.cancelButton.BackColor = System.Drawing.Color.SteelBlue;
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.ForeColor = System.Drawing.Color.White;
      this.cancelButton.Location = new System.Drawing.Point(388, 198);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Size = new System.Drawing.Size(84, 23);
      this.cancelButton.TabIndex = 38;
      this.cancelButton.Text = "Cancel";
      this.cancelButton.UseVisualStyleBackColor = false;
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // submitButton
      // 
      this.submitButton.BackColor = System.Drawing.Color.SteelBlue;
      this.submitButton.ForeColor = System.Drawing.Color.White;
      this.submitButton.Location = new System.Drawing.Point(307, 198);
      this.submitButton.Name = "submitButton";
      this.submitButton.Size = new System.Drawing.Size(75, 23);
      this.submitButton.TabIndex = 37;
      this.submitButton.Text = "Submit";
      this.submitButton.UseVisualStyleBackColor = false;
      this.submitButton.Click += new System.EventHandler(this.submitButton_Click);
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = global::PPDClient.Properties.Resources.Header1;
      this.pictureBox2.Location = new System.Drawing.Point(-1, 0);
      this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(393, 55);
            this.pictureBox2.TabIndex = 41;
      this.pictureBox2.TabStop = false;
      // 
      // LoginForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(484, 237);
      this.Controls.Add(this.pictureBox2);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.submitButton);
      this.Controls.Add(this.credentialsGroup);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Name = "LoginForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Login";
      this.Load += new System.EventHandler(this.LoginForm_Load);
      this.credentialsGroup.ResumeLayout(false);
      this.credentialsGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
