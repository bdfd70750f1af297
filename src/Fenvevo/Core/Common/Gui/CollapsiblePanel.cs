/*
 * Shows content under a 25-pixel title button and shrinks the panel to that height or grows it
 * back to a remembered height when the title is clicked or Collapsed is set. With a timer from
 * SetupTimer the height changes in growing steps on each tick; without one it jumps at once.
 * Layout is suspended when a collapse or expand starts and resumed when the height is final, and
 * SetBoundsCore remembers the expanded height only while expanded and not animating. Collapsing
 * also takes nested controls out of the tab order.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Fenvevo.Core.Common.Gui;

namespace Fenvevo.Core.Common.Gui {
    [Docking(DockingBehavior.Never)]
	public class CollapsiblePanel : Panel {
		CollapseButton btnTitle;
		Label lblTakeAMoment;
		Label lblUpdating;
		
		private bool collapsed;
		private Timer timer;
		private bool collapsing;
		private int oldHeight;
		private int accelerator;
		private Color focusedColor;

		[Browsable(true), Category("Behavior")]
		public event System.EventHandler PanelExpanding;
		[Browsable(true), Category("Behavior")]
		public event System.EventHandler PanelExpanded;
		[Browsable(true), Category("Behavior")]
		public event System.EventHandler PanelCollapsing;
		[Browsable(true), Category("Behavior")]
		public event System.EventHandler PanelCollapsed;

		public CollapsiblePanel() {
			this.DoubleBuffered = true;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			this.InitializeComponent();

			// Done after InitializeComponent so the gradient uses the StartColor and EndColor set
			// there.
			this.btnTitle.Size = new System.Drawing.Size(this.Width, 25);
			this.btnTitle.PaintGradient();
			this.Controls.Add(btnTitle);
			this.Controls.Add(lblTakeAMoment);
			this.Controls.Add(lblUpdating);

			this.FocusedTitleColor = Color.DeepSkyBlue;
			this.PanelExpanded += new EventHandler(CollapsiblePanel_PanelExpanded);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollapsiblePanel));
			this.lblTakeAMoment = new System.Windows.Forms.Label();
			this.lblUpdating = new System.Windows.Forms.Label();
			this.btnTitle = new CollapseButton();
			this.SuspendLayout();
			//
			// lblTakeAMoment
			//
			resources.ApplyResources(this.lblTakeAMoment, "lblTakeAMoment");
			this.lblTakeAMoment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblTakeAMoment.Name = "lblTakeAMoment";
			//
			// lblUpdating
			//
			resources.ApplyResources(this.lblUpdating, "lblUpdating");
			this.lblUpdating.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			this.lblUpdating.Name = "lblUpdating";
			//
			// btnTitle
			//
			this.btnTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
			this.btnTitle.Collapsed = false;
			this.btnTitle.DialogResult = System.Windows.Forms.DialogResult.None;
			resources.ApplyResources(this.btnTitle, "btnTitle");
			this.btnTitle.DotLineColor = System.Drawing.Color.Black;
			this.btnTitle.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(210)))), ((int)(((byte)(240)))));
			this.btnTitle.Descend = 2;
			this.btnTitle.Name = "btnTitle";
			this.btnTitle.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
			this.btnTitle.LostFocus += new System.EventHandler(this.btnTitle_LostFocus);
			this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
			this.btnTitle.GotFocus += new EventHandler(this.btnTitle_GotFocus);
			//
			// CollapsiblePanel
			//
			this.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		} // InitializeComponent

		#region Properties
		[Browsable(false)]
		public bool Collapsed {
			get {
				return this.collapsed;
			}
			set {
				// collapsed is set before any resizing so SetBoundsCore does not overwrite the
				// remembered height with a shrinking one.
				if(this.collapsed != value) {
					this.collapsed = value;
					this.EnableDisableLayout();
					this.btnTitle.Focus();
					if(this.collapsed) {
						this.PerformCollapse();
					} else {
						this.PerformExpand();
					}
				}
			}
		} // Collapsed

		/// <summary>
		/// Only direct child panels are handled: they are re-enabled when expanded, and the tab
		/// stops of everything inside them are updated.
		/// </summary>
		protected virtual void EnableDisableLayout() {
			foreach(Control c in this.Controls) {
				if(c is Panel && !this.collapsed) {
					c.Enabled = true;
				}
				if(c is Panel) {
					this.UpdateTabStop(c);
				}
			}
		}
		/// <summary>
		/// Depth-first over descendants. Collapsing moves each tab-stopping control with TabIndex
		/// below 1000 up by 1000 and turns TabStop off; expanding reverses this for TabIndex 1000
		/// or more with TabStop off. Example: TabIndex 3 becomes 1003 and later 3 again, while a
		/// control already without a tab stop is left alone.
		/// </summary>
		private void UpdateTabStop(Control control) {
			foreach(Control ctrl in control.Controls) {
				UpdateTabStop(ctrl);
				if(this.collapsed) {
					if(ctrl.TabIndex < 1000 && ctrl.TabStop) {
						ctrl.TabIndex += 1000;
						ctrl.TabStop = false;
					}
				} else {
					if(ctrl.TabIndex >= 1000 && !ctrl.TabStop) {
						ctrl.TabIndex -= 1000;
						ctrl.TabStop = true;
					}
				}
			}
		}

		[Browsable(true)]
		public override string Text {
			get {
				return this.btnTitle.Text;
			}
			set {
				this.btnTitle.Text = value;
			}
		} // Text

		[Browsable(true),
		Category("Appearance"),
		Description("BackColor of panel title")]
		public Color TitleBackColor {
			get {
				return this.btnTitle.BackColor;
			}
			set {
				this.btnTitle.BackColor = value;
			}
		} // TitleBackColor

		[Browsable(true),
		Category("Appearance"),
		Description("ForeColor of panel title")]
		public Color TitleForeColor {
			get {
				return this.btnTitle.ForeColor;
			}
			set {
				this.btnTitle.ForeColor = value;
			}
		} // TitleForeColor

		[Browsable(true),
		Category("Appearance"),
		Description("FocusedColor of panel title")]
		public Color FocusedTitleColor {
			get {
				return this.focusedColor;
			}
			set {
				this.focusedColor = value;
			}
		} // FocusedTitleColor
		#endregion

		#region Animation code
		/// <summary>
		/// Each 25 ms tick moves the height by 2 plus accelerator, so steps grow 2, 3, 4 and so on.
		/// Reaching 25 or oldHeight clamps the height, stops the timer, updates the button icon and
		/// resumes the layout suspended by PerformCollapse or PerformExpand. The increment after
		/// the reset leaves accelerator at 1 for the next animation.
		/// </summary>
		private void timer_Tick(object sender, System.EventArgs e) {
			if(this.collapsing) {
				this.Size = new System.Drawing.Size(this.Width, this.Height - (2 + this.accelerator));
				if(this.Height <= 25) {
					this.Size = new System.Drawing.Size(this.Width, 25);
					if (this.timer != null)
						this.timer.Enabled = false;
					this.btnTitle.Collapsed = true;
					this.accelerator = 0;
					this.ResumeLayout();
				}
			} else {
				this.Size = new System.Drawing.Size(this.Width, this.Height + (2 + this.accelerator));
				if(this.Height >= this.oldHeight) {
					this.Size = new System.Drawing.Size(this.Width, this.oldHeight);
					if (this.timer != null)
						this.timer.Enabled = false;
					this.btnTitle.Collapsed = false;
					this.accelerator = 0;
					this.ResumeLayout();
				}
			}
			this.accelerator++;
		}	// timer_Tick

		/// <summary>
		/// Chooses by the direction of the last action rather than the finished state, so a click
		/// during an animation reverses it.
		/// </summary>
		private void btnTitle_Click(object sender, System.EventArgs e) {
			if(!this.collapsing) {
				this.Collapsed = true;
			} else {
				this.Collapsed = false;
			}
		}	// btnTitle_Click

		/// <summary>
		/// Runs on every expand and scrolls the panel into view inside a scrollable parent.
		/// </summary>
		void CollapsiblePanel_PanelExpanded(object sender, EventArgs e) {
			ScrollableControl parentScrollableControl = this.Parent as ScrollableControl;
			if (parentScrollableControl != null) {
				parentScrollableControl.ScrollControlIntoView(this);
			}
		}

		private void btnTitle_LostFocus(object sender, EventArgs e) {
			this.btnTitle.Invalidate();
		}

		private void btnTitle_GotFocus(object sender, EventArgs e) {
			// Draws the focus rectangle at once rather than waiting for a repaint.
			this.btnTitle.PaintChainLine(null);
		}

		/// <summary>
		/// Optional; without a timer, collapsing and expanding resize in one step.
		/// </summary>
		public void SetupTimer() {
			this.timer = new Timer();
			this.timer.Interval = 25;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
		}

		/// <summary>
		/// Controls are matched by Name, so the title and both notice labels stay as they are.
		/// </summary>
		public void HideContents() {
			foreach(Control ctrl in this.Controls) {
				if (! ctrl.Name.Equals(this.btnTitle.Name)
				    && ! ctrl.Name.Equals(this.lblUpdating.Name)
				    && ! ctrl.Name.Equals(this.lblTakeAMoment.Name)) {
					ctrl.Hide();
				}
			}
		}

		/// <summary>
		/// The title is shown here too; the two notice labels are not.
		/// </summary>
		public void ShowContents() {
			foreach(Control ctrl in this.Controls) {
				if (! ctrl.Name.Equals(this.lblUpdating.Name)
				    && ! ctrl.Name.Equals(this.lblTakeAMoment.Name)) {
					ctrl.Show();
				}
			}
		}

		public void HideUpdatingTexts() {
			this.lblUpdating.Hide();
			this.lblTakeAMoment.Hide();
		}

		public void ShowUpdatingTexts() {
			// Centres each label horizontally: Width 300 and label width 100 give x = 100.
			int x = (int)((this.Width - this.lblUpdating.Width) * 0.5);
			this.lblUpdating.Location = new Point(x, 43);
			x = (int)((this.Width - this.lblTakeAMoment.Width) * 0.5);
			this.lblTakeAMoment.Location = new Point(x, 65);

			this.lblUpdating.Show();
			this.lblTakeAMoment.Show();
		}

		private void PerformCollapse() {
			this.collapsing = true;

			if (this.PanelCollapsing != null)
				this.PanelCollapsing(this, null);

			// Suspends only when no animation is running, so a reversal mid-animation reuses the
			// pending suspension and the single ResumeLayout in timer_Tick stays paired with it.
			if(this.timer == null || !this.timer.Enabled)
				this.SuspendLayout();
			if(this.timer != null) {
				this.timer.Enabled = true;
			} else {
				this.Size = new System.Drawing.Size(this.Width, 25);
				this.btnTitle.Collapsed = true;
				this.ResumeLayout();
			}

			// With a timer this is raised right after the animation starts, before it ends; both
			// events pass null arguments.
			if (this.PanelCollapsed != null)
				this.PanelCollapsed(this, null);
		} // PerformCollapse

		private void PerformExpand() {
			this.collapsing = false;

			if (this.PanelExpanding != null)
				this.PanelExpanding(this, null);

			if(this.timer == null || !this.timer.Enabled)
				this.SuspendLayout();
			if(this.timer != null) {
				this.timer.Enabled = true;
			} else {
				this.Size = new System.Drawing.Size(this.Width, this.oldHeight);
				this.btnTitle.Collapsed = false;
				this.ResumeLayout();
			}

			if (this.PanelExpanded != null)
				this.PanelExpanded(this, null);
		}	// PerformExpand
		#endregion

		/// <summary>
		/// Records the height after each bounds change except while collapsed or animating, so
		/// expanding returns to the last settled expanded height.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) {
			base.SetBoundsCore(x, y, width, height, specified);
			if (this.timer == null) {
				if (! this.collapsed)
					this.oldHeight = this.Height;
			} else {
				if (! this.timer.Enabled && ! this.collapsed) {
					this.oldHeight = this.Height;
				}
			}
		}
	}	// CollapsiblePanel
}
