/*
 * A borderless notification form that slides up into the bottom-right corner of the working area,
 * waits, then slides down and disposes itself. Three timers chain the motion: timer1 moves it up,
 * timer3 waits 5000 ms, then timer2 moves it down. The constructor keeps one of two pictures
 * depending on Config.Oem and fills in the two labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Fenvevo.Core.Common.Localization;

namespace Fenvevo.Core.Common.Gui
{
	public class PopupAlert : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel lblMessage;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timer3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblDetail;
		private System.Windows.Forms.PictureBox pictureBox2;

		/// <summary>
		/// Working-area width and height, recorded in Load; every move places the form at X minus
		/// its width.
		/// </summary>
		private int X;
		private int Y;
		private System.ComponentModel.IContainer components;

		public PopupAlert(string detail, string errorMessage)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// In OEM mode pictureBox1 is removed and label1 shows the from_oem resource string;
			// otherwise pictureBox2 is removed.
			if (Config.Oem) 
			{
				this.Controls.Remove(this.pictureBox1);
				System.Resources.ResourceManager sr = CommonStringResourceManager.StringResourceManager;
				this.label1.Text = sr.GetString("from_oem");
			}
			else 
			{
				this.Controls.Remove(this.pictureBox2);
			}

			this.lblDetail.Text = detail;
			this.lblMessage.Text = errorMessage;
		}



		/// <summary>
		/// Callers attach their own handler for clicks on the message link; each call adds another
		/// handler.
		/// </summary>
		public void AddMsgClickHandler(LinkLabelLinkClickedEventHandler clickHandler)
		{
			this.lblMessage.LinkClicked += clickHandler;
		}

		private void PopupAlert_Load(object sender, System.EventArgs e)
		{
			timer1.Enabled = true;
			timer1.Interval = 10;
			timer1.Tick+=new EventHandler(timer1_Tick);
			timer2.Interval = 10;
			timer2.Tick+=new EventHandler(timer2_Tick);
			timer3.Interval = 5000;
			timer3.Tick+=new EventHandler(timer3_Tick);
			// Both values are taken from the screen showing this form at load time.
			X = System.Windows.Forms.Screen.GetWorkingArea(this).Width;
			Y = System.Windows.Forms.Screen.GetWorkingArea(this).Height;
			// The form starts fully below the working area; with height 1040 and form height 120,
			// Y begins at 1160.
			Location = new Point(X-this.Width, Y+this.Height);
			timer1.Enabled = true;
			timer1.Start();
		}

		private void timer1_Tick (object sender,EventArgs e)
		{
			int Y = Location.Y;
			// It moves up 8 pixels per 10 ms tick; in the example, thirty ticks reach 920 (1040
			// minus 120), the test fails, and the 5-second wait begins.
			if(Y > this.Y-this.Height)
			{
				Location = new Point(X - this.Width, Y - 8);
			}
			else
			{
				timer1.Stop();
				timer1.Enabled=false;
				timer3.Start();
				timer3.Enabled=true;
			}
		}

		private void timer2_Tick (object sender,EventArgs e)
		{
			// Stopping timer3 on the first downward tick keeps it from firing again and restarting
			// the slide every 5 seconds.
			timer3.Stop();
			timer3.Enabled = false;

			int Y = Location.Y;
			// It moves down 8 pixels per tick until the top edge reaches the working-area bottom,
			// then disposes the form.
			if(Y < this.Y)
			{
				Location = new Point(X - this.Width, Y + 8);
			}
			else
			{
				timer2.Stop();
				timer2.Enabled = false;
				base.Dispose();
			}
		}

		private void timer3_Tick (object sender, EventArgs e)
		{
			timer2.Start ();
			timer2.Enabled = true;
		}

		/// <summary>
		/// The close button disposes at once, skipping the slide-out.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			base.Dispose();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupAlert));
			this.lblMessage = new System.Windows.Forms.LinkLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblDetail = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.AutoEllipsis = true;
			resources.ApplyResources(this.lblMessage, "lblMessage");
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.TabStop = true;
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblDetail
			// 
			resources.ApplyResources(this.lblDetail, "lblDetail");
			this.lblDetail.Name = "lblDetail";
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.InitialImage = null;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblDetail);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PopupAlert";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Load += new System.EventHandler(this.PopupAlert_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
