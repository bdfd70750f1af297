/*
 * Draws a clickable header with a disclosure triangle, its text and, while focused, a dotted
 * rectangle inset by Descend. OnPaint reads Collapsed to pick the triangle image, RightToLeft to
 * mirror the layout, and the focused flag kept by the focus handlers. PaintGradient is a separate
 * call that bakes StartColor and EndColor into a stretched background bitmap, so a colour change
 * shows only after it is called again.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace Fenvevo.Core.Common.Gui
{

	public class CollapseButton : StateButtonBase {
		/// <summary>
		/// Images by index: 0 collapsed, 1 expanded, 2 collapsed for right-to-left, as keyed in
		/// InitializeComponent.
		/// </summary>
		private System.Windows.Forms.ImageList imglstBtnIcons;
		private System.ComponentModel.IContainer components;

		private bool collapsed;
		private Color startColor;
		private Color endColor;
		private bool focused;
		/// <summary>
		/// Pixels the focus rectangle is inset from each client edge.
		/// </summary>
		private int descend;
		private Color dotLineColor;
    	
		/// <summary>
		/// These hide the inherited focus events and are raised after the base handler runs and the
		/// focused flag is updated.
		/// </summary>
		[Browsable(true), Category("Behavior")]
		public event EventHandler GotFocus;
		[Browsable(true), Category("Behavior")]
		public event EventHandler LostFocus;

		public CollapseButton() {
			this.DoubleBuffered = true;
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.InitializeComponent();
			this.focused = false;
			this.descend = 0;
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollapseButton));
			this.imglstBtnIcons = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// imglstBtnIcons
			// 
			this.imglstBtnIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstBtnIcons.ImageStream")));
			this.imglstBtnIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.imglstBtnIcons.Images.SetKeyName(0, "disc_triangle_coll.png");
			this.imglstBtnIcons.Images.SetKeyName(1, "disc_triangle_exp.png");
			this.imglstBtnIcons.Images.SetKeyName(2, "disc_triangle_coll_rtl.png");
			// 
			// CollapseButton
			// 
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ResumeLayout(false);
		}

		#region Properties
		public bool Collapsed {
			get {
				return this.collapsed;
			}
			set {
				// Repaints only on an actual change.
				if (value != this.collapsed) {
					this.collapsed = value;
					this.Invalidate(true);
				}
			}
		}
		
		[Browsable(true),
		Category("Focusing"),
		Description("Dot line color")]
		public Color DotLineColor {
			get {
				return this.dotLineColor;
			}
			set {
				this.dotLineColor = value;
			}
		}

		[Browsable(true),
		Category("Focusing"),
		Description("Inflates for the specify amount")]
		public int Descend {
			get {
				return this.descend;
			}
			set {
				this.descend = value;
			}
		}

		[Browsable(true),
		Category("Appearance"),
		Description("EndColor of gradient panel")]
		public Color EndColor {
			get {
				return this.endColor;
			}
			set {
				this.endColor = value;
			}
		}

		[Browsable(true),
		Category("Appearance"),
		Description("StartColor of gradient panel")]
		public Color StartColor {
			get {
				return this.startColor;
			}
			set {
				this.startColor = value;
			}
		}
		#endregion

		#region Event & Paint processing
		protected override void OnGotFocus(EventArgs e) {
			base.OnGotFocus (e);

			this.focused = true;
			if (this.GotFocus != null) {
				this.GotFocus(this, e);
			}
		}

		protected override void OnLostFocus(EventArgs e) {
			base.OnLostFocus (e);

			this.focused = false;
			if (this.LostFocus != null) {
				this.LostFocus(this, e);
			}
		}

		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged (e);
			this.Invalidate();
		}

		/// <summary>
		/// Left-to-right puts the icon at (5,5) and the text from x=25; right-to-left with Width
		/// 200 puts the icon at x=179 and the text in 0..175. Expanded uses image 1 in both
		/// directions. The focus rectangle is drawn after base.OnPaint so it sits on top.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			int index = 0;
			Point collapsedLocation = new Point(5, 5);
			Rectangle rect = new Rectangle(25, 6, this.Width - 25, this.Height);
			TextFormatFlags textFormatFlags = TextFormatFlags.Default;
			if (this.RightToLeft == RightToLeft.Yes) {
				index = 2;
				collapsedLocation = new Point(this.Width - 5 - 16, 5);
				textFormatFlags = TextFormatFlags.Right | TextFormatFlags.RightToLeft;
				rect = new Rectangle(0, 6, this.Width - 25, this.Height);
			}
			if (this.Text != null && this.Text.Length > 0) {
				if (!this.Enabled) {
					TextRenderer.DrawText(e.Graphics, this.Text, this.Font, rect, SystemColors.GrayText, textFormatFlags);
				} else {
					TextRenderer.DrawText(e.Graphics, this.Text, this.Font, rect, this.ForeColor, textFormatFlags);
				}
			}
			if (this.collapsed) {
				e.Graphics.DrawImage(this.imglstBtnIcons.Images[index], collapsedLocation);
			} else {
				e.Graphics.DrawImage(this.imglstBtnIcons.Images[1], collapsedLocation);
			}

			base.OnPaint(e);

			if(this.focused) {
				this.PaintChainLine(e.Graphics);
			}
		}
		/// <summary>
		/// A null graphics makes the method create and dispose its own, so focus handlers can draw
		/// at once outside a paint; a caller's graphics is left open. Example: Descend 2 on a
		/// 100x25 client draws the rectangle at (2,2) sized 96x21. Drawing errors are swallowed.
		/// </summary>
		public void PaintChainLine(Graphics graphics) {
			try {
				bool isDisposable = false;
				if (graphics == null) {
					graphics = this.CreateGraphics();
					isDisposable = true;
				}
				Pen pen = new Pen(Color.Black, 1.0F);
				pen.DashStyle = DashStyle.Dot;
				Rectangle rect = this.ClientRectangle;
				rect.Inflate(this.Descend * -1, this.Descend * -1);
				
				graphics.DrawRectangle(pen, rect);
				if(isDisposable)
					graphics.Dispose();
				pen.Dispose();
			} catch(Exception) {
			}
		}
		#endregion

		#region Expensive method : can be overload later
		/// <summary>
		/// The bitmap is sized to the control at call time and stretched afterward; a zero width or
		/// height makes Bitmap throw, which is swallowed and leaves the background unchanged.
		/// </summary>
		public void PaintGradient() {
			try {
				LinearGradientBrush linGrBrush = new LinearGradientBrush(
					new Rectangle(0, 0, this.Width, this.Height), this.StartColor, this.EndColor, LinearGradientMode.Vertical);
        			
				Bitmap buff = new Bitmap (this.Width, this.Height);
				Graphics.FromImage(buff).FillRectangle(linGrBrush,new Rectangle(0,0,this.Width,this.Height));
				this.BackgroundImage = buff;
				this.BackgroundImageLayout = ImageLayout.Stretch;
			} catch(Exception) {
			}
		}
		#endregion
	}
}
