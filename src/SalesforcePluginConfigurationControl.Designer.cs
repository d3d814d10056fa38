namespace SOLLAVEX.CRM
{
	partial class SalesforcePluginConfigurationControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxAccount = new System.Windows.Forms.GroupBox();
			this.labelUserName = new System.Windows.Forms.Label();
			this.textBoxUserName = new System.Windows.Forms.TextBox();
			this.labelPassword = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.labelSecurityToken = new System.Windows.Forms.Label();
			this.textBoxSecurityToken = new System.Windows.Forms.TextBox();
			this.labelLicenseState = new System.Windows.Forms.Label();
			this.groupBoxAccount.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxAccount
			// 
			this.groupBoxAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxAccount.Controls.Add(this.labelUserName);
			this.groupBoxAccount.Controls.Add(this.textBoxUserName);
			this.groupBoxAccount.Controls.Add(this.labelPassword);
			this.groupBoxAccount.Controls.Add(this.textBoxPassword);
			this.groupBoxAccount.Controls.Add(this.labelSecurityToken);
			this.groupBoxAccount.Controls.Add(this.textBoxSecurityToken);
			this.groupBoxAccount.Location = new System.Drawing.Point(3, 3);
			this.groupBoxAccount.Name = "groupBoxAccount";
			this.groupBoxAccount.Size = new System.Drawing.Size(354, 106);
			this.groupBoxAccount.TabIndex = 0;
			this.groupBoxAccount.TabStop = false;
			this.groupBoxAccount.Text = "Salesforce account";
			// 
			// labelUserName
			// 
			this.labelUserName.AutoSize = true;
			this.labelUserName.Location = new System.Drawing.Point(9, 22);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(61, 13);
			this.labelUserName.TabIndex = 0;
			this.labelUserName.Text = "User name:";
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxUserName.Location = new System.Drawing.Point(104, 19);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(240, 20);
			this.textBoxUserName.TabIndex = 1;
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(9, 48);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(56, 13);
			this.labelPassword.TabIndex = 2;
			this.labelPassword.Text = "Password:";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxPassword.Location = new System.Drawing.Point(104, 45);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Size = new System.Drawing.Size(240, 20);
			this.textBoxPassword.TabIndex = 3;
			this.textBoxPassword.UseSystemPasswordChar = true;
			// 
			// labelSecurityToken
			// 
			this.labelSecurityToken.AutoSize = true;
			this.labelSecurityToken.Location = new System.Drawing.Point(9, 74);
			this.labelSecurityToken.Name = "labelSecurityToken";
			this.labelSecurityToken.Size = new System.Drawing.Size(80, 13);
			this.labelSecurityToken.TabIndex = 4;
			this.labelSecurityToken.Text = "Security token:";
			// 
			// textBoxSecurityToken
			// 
			this.textBoxSecurityToken.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSecurityToken.Location = new System.Drawing.Point(104, 71);
			this.textBoxSecurityToken.Name = "textBoxSecurityToken";
			this.textBoxSecurityToken.Size = new System.Drawing.Size(240, 20);
			this.textBoxSecurityToken.TabIndex = 5;
			// 
			// labelLicenseState
			// 
			this.labelLicenseState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.labelLicenseState.Location = new System.Drawing.Point(3, 118);
			this.labelLicenseState.Name = "labelLicenseState";
			this.labelLicenseState.Size = new System.Drawing.Size(354, 32);
			this.labelLicenseState.TabIndex = 1;
			// 
			// SalesforcePluginConfigurationControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxAccount);
			this.Controls.Add(this.labelLicenseState);
			this.Name = "SalesforcePluginConfigurationControl";
			this.Size = new System.Drawing.Size(360, 160);
			this.groupBoxAccount.ResumeLayout(false);
			this.groupBoxAccount.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBoxAccount;
		private System.Windows.Forms.Label labelUserName;
		private System.Windows.Forms.TextBox textBoxUserName;
		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label labelSecurityToken;
		private System.Windows.Forms.TextBox textBoxSecurityToken;
		private System.Windows.Forms.Label labelLicenseState;
	}
}
