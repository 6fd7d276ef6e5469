/*
 * Hosts an ActiveX control in a small Windows Forms window and exposes it through the public
 * EFTPOSCtrl field. The constructor builds the control and turns any load failure into an
 * exception with a readable message.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace WelraRix.Eftpos.Skyzer
{
    public class OcxHost : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public AxCSDEFTLib.AxCsdEft EFTPOSCtrl;
        public bool LoadSuccessful { get; set; }

        /// <summary>
        /// LoadSuccessful is cleared in the catch, but the catch always rethrows, so a constructed
        /// instance always reports true.
        /// </summary>
        public OcxHost()
        {
            LoadSuccessful = true;
            try { 
            InitializeComponent();
            }
            catch(Exception ex)
            {
                LoadSuccessful = false;
                // Matches COM's unregistered-class error text; any other failure reports the
                // innermost exception's message.
                if(ex.Message.StartsWith("Class not registered"))
                {
                    throw new Exception("Software for Windcave is not installed on this system." + Environment.NewLine
                        );
                }
                else
                {
                    throw new Exception("An unexpected error occurred trying to load the Windcave software:" + Environment.NewLine
                        + ex.GetBaseException().Message);
                }
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Runs inside the constructor's try, so failures while creating or initializing the
        /// ActiveX wrapper reach that handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OcxHost));
            this.EFTPOSCtrl = new AxCSDEFTLib.AxCsdEft();
            ((System.ComponentModel.ISupportInitialize)(this.EFTPOSCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // EFTPOSCtrl
            // 
            this.EFTPOSCtrl.Enabled = true;
            this.EFTPOSCtrl.Location = new System.Drawing.Point(12, 29);
            this.EFTPOSCtrl.Name = "EFTPOSCtrl";
            this.EFTPOSCtrl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("EFTPOSCtrl.OcxState")));
            this.EFTPOSCtrl.Size = new System.Drawing.Size(100, 50);
            this.EFTPOSCtrl.TabIndex = 0;
            // 
            // OcxHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(153, 122);
            this.Controls.Add(this.EFTPOSCtrl);
            this.Name = "OcxHost";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.EFTPOSCtrl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
