/*
 * Shows a topmost notification window that slides up from below the screen's working area, waits,
 * slides back down and disposes itself. PopupAlert_Load sets three timers that run in sequence.
 * timer1 raises the window 8 pixels per tick, timer3 holds it for 5 seconds, and timer2 lowers it
 * 8 pixels per tick until it is off screen. The close button ends it at once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Fenvevo.Core.Common.Localization;
using Fenvevo.Core.Services.Configuration;

namespace Fenvevo.Core.Services.Messaging.Gui
{
	/// <summary>
	/// Summary description for PopupAlert.
	/// </summary>
	public partial class NotificationPopup : System.Windows.Forms.Form
	{		
		private System.Windows.Forms.LinkLabel lblMessage;
		/// <summary>
		/// Working-area width and height, and the left edge the window keeps while it slides.
		/// </summary>
		private int X, Y, XPosition;
		
		/// <summary>
		/// Returning true lets the popup appear without taking focus from the window in use.
		/// </summary>
		protected override bool ShowWithoutActivation
		{
			get { return true ;}
		}

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txtMessage;
		
		/// <summary>
		/// Init Constructor
		/// </summary>
		public NotificationPopup(string detail, string errorMessage)
		{					
			InitializeComponent();

            //REIMPLEMENTATION: check whether the application for OEM or not
            if (Configuration.Configuration.Oem)
            {
                // OEM builds drop pictureBox1 and take the label text from the localized from_oem
                // string; other builds keep the designer text and drop pictureBox2.
                this.Controls.Remove(pictureBox1);

                System.Resources.ResourceManager strManager =
                CommonStringResourceManager.StringResourceManager;

                this.label1.Text = strManager.GetString("from_oem");

            }
            else
            {
                this.Controls.Remove(pictureBox2);
            }
			txtMessage.Text	  = detail;
			lblMessage.Text = errorMessage;
		}

        /// <summary>
        /// Add message with handler.
        /// </summary>
        /// <param name="clickHandler">Click handler delegate.</param>
        public void AddMsgClickHandler(LinkLabelLinkClickedEventHandler clickHandler)
        {
            // A null handler disables the link label, and repeated calls with handlers add to the
            // LinkClicked event.
            if (null == clickHandler)
            {
                lblMessage.Enabled = false;
            }
            else
            {
                lblMessage.LinkClicked += clickHandler;
            }
        }

		private void PopupAlert_Load(object sender, System.EventArgs e)
		{			
			timer1.Enabled  = true;
			timer1.Interval = 10;
			timer1.Tick += new System.EventHandler(timer1_Tick);

			timer2.Interval = 10;
			timer2.Tick += new System.EventHandler (timer2_Tick);	
		
			timer3.Interval = 5000;
			timer3.Tick += new System.EventHandler (timer3_Tick);	
			
			X		= Screen.GetWorkingArea(this).Width;
			Y		= Screen.GetWorkingArea(this).Height;

            if (this.RightToLeftLayout)
            {
                XPosition   = 0;
            }
            else
            {
                // Right-aligned in the working area: width 1920 and form width 300 give XPosition
                // 1620.
                XPosition = X - Width;
            }

			// Starts fully below the working area, so that timer1 can slide it into view.
			Location    = new System.Drawing.Point(XPosition, Y + this.Height);			
			timer1.Enabled = true;
			timer1.Start();			
		}
		private void timer1_Tick(object sender, System.EventArgs e)
		{			
			int rtPoint = Location.Y;
			
			// With Y 1040 and Height 150, the window starts at 1190 and moves until its top is at
			// or above 890: 38 ticks, ending at 886.
			if (rtPoint > Y - this.Height)
			{							
				this.Location = new System.Drawing.Point(XPosition, rtPoint - 8);				
			}						
			else
			{				
				timer1.Stop();
				timer1.Enabled = false;
				timer3.Start();
				timer3.Enabled = true;				
			}		
		}

		private void timer2_Tick(object sender, System.EventArgs e)
		{			
			// Stopping the hold timer on each lowering tick keeps it from firing again.
			timer3.Stop();
			timer3.Enabled = false;
			int rtPoint = Location.Y;
			
			if(rtPoint < Y)
			{							
				this.Location = new System.Drawing.Point(XPosition, rtPoint + 8);
			}
			else
			{	
			    
				timer2.Stop();
				timer2.Enabled = false;
				// Once the top reaches Y the window is fully hidden, so it is disposed.
				this.Dispose();
			}
		}
		
		private void timer3_Tick (object sender, System.EventArgs e)
		{		
			timer2.Start();	
			timer2.Enabled = true;
		}	

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }
	}
}
