/*
 * A Windows Forms extender component that gives every control a HelpIcon text property. For each
 * control with non-empty text, it places a 16x16 picture box just right of the control in the
 * control's parent. The picture box shows the text as a tooltip and opens the help file when
 * clicked. Texts and icons are kept in two dictionaries keyed by control. Icons are built only at
 * run time and only once the control has a parent, either right away in SetHelpIcon or later in
 * EndInit.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using Fenvevo.Core.Common.Localization;

namespace Fenvevo.Core.Common.Gui
{
	/// <summary>
	/// ProvideProperty puts a HelpIcon entry on each control in the designer, and the designer
	/// binds it by name to GetHelpIcon and SetHelpIcon.
	/// </summary>
	[ProvideProperty("HelpIcon", typeof(Control))]
	[ToolboxBitmap(typeof(ErrorProvider))]
    public class HelpIconProvider : System.ComponentModel.Component, IExtenderProvider, ISupportInitialize
	{
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Help text per control; a control can have text here but no icon yet if it had no parent
        /// when the text was set.
        /// </summary>
        private Dictionary<Control, string> dicHelpTexts = new Dictionary<Control, string>();
        /// <summary>
        /// Picture box per control; entries are added only by RegisterIcon and removed only by
        /// UnRegisterIcon.
        /// </summary>
        private Dictionary<Control, PictureBox> dicHelpIcons = new Dictionary<Control, PictureBox>();

		#region ctors
		public HelpIconProvider()
		{			
			// Required for Windows.Forms designer support
			//
			InitializeComponent();
		}
		
		public HelpIconProvider(System.ComponentModel.IContainer container)
		{
			// Required for Windows.Forms designer support
			//
			container.Add(this);

			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Only Control instances receive the HelpIcon property.
		/// </summary>
		public bool CanExtend(object extendee)
		{
			return (extendee is Control);
		}

		public void SetHelpIcon(Control extendee, string value)
		{
			// An empty string means the control has no help: the text is dropped, and the icon is
			// removed only at run time, when one exists and the control still has a parent.
			if (value.Length == 0) 
            {
				this.dicHelpTexts.Remove(extendee);
                if (dicHelpIcons.ContainsKey(extendee) && !DesignMode && extendee.Parent != null)
                {
                    this.UnRegisterIcon(extendee);
				}
				return;
			}
			
			// Assigning through the indexer replaces the text on repeated calls instead of
			// throwing on a duplicate key.
			this.dicHelpTexts[extendee] = value;

			
			// The ContainsKey check stops a second picture box being created for the same control;
			// controls not yet parented are picked up by EndInit.
			if (!dicHelpIcons.ContainsKey(extendee) && !DesignMode && extendee.Parent != null)
			{
				this.RegisterIcon(extendee);
			}
		}
			
		public string GetHelpIcon(Control extendee)
		{
			if (dicHelpTexts.ContainsKey(extendee))
			{
				return (dicHelpTexts[extendee]);
			}

			// Returning an empty string matches the value that SetHelpIcon treats as removal.
			return String.Empty;
		}

		public void BeginInit()
		{
		}

        /// <summary>
        /// Designer code calls EndInit after it has set the properties and added the controls to
        /// their parents, so icons deferred for lack of a parent are created here.
        /// </summary>
        public void EndInit() 
		{
            foreach (KeyValuePair<Control, string> kvp in dicHelpTexts)
			{
                if (!dicHelpIcons.ContainsKey(kvp.Key) && !DesignMode && kvp.Key.Parent != null)
                {
                    RegisterIcon(kvp.Key);
                }
			}
		} 

		/// <summary>
		/// Needs a text entry and a non-null Parent; for a control with Right 200 and Top 50, the
		/// icon lands at (210, 52) in the parent's coordinates.
		/// </summary>
		private void RegisterIcon(Control extendee)
		{
            PictureBox pic = new PictureBox();

			pic.Image  = this.imageList1.Images[0];		
			pic.Size = new Size(16, 16);
			pic.Location = new Point(extendee.Right + 10, extendee.Top + 2);
			pic.Click += new EventHandler(pic_Click);

			this.toolTip1.SetToolTip(pic, this.dicHelpTexts[extendee]);

			this.dicHelpIcons[extendee] = pic;
			extendee.Parent.Controls.Add(pic);
		}

		private void UnRegisterIcon(Control extendee)
		{
			// The tooltip is cleared and the box disposed, then detached from the parent and
			// forgotten, so the control can be registered again later.
			this.toolTip1.SetToolTip(this.dicHelpIcons[extendee], "");
			this.dicHelpIcons[extendee].Dispose();
			extendee.Parent.Controls.Remove(this.dicHelpIcons[extendee]);

			this.dicHelpIcons.Remove(extendee);
		}

        private void pic_Click(object sender, EventArgs e)
        {
            // The resource key depends on Config.Oem, and its value is appended to the startup
            // path by plain concatenation, so the resource value must carry any leading separator.
            string hetf = "help_path";
            if (Config.Oem)
                hetf = "help_path_oem";
            Control ctrl = (Control)sender;
            Help.ShowHelp(ctrl, Application.StartupPath + CommonStringResourceManager.StringResourceManager.GetString(hetf));
        }

		protected override void Dispose(bool disposing)
		{
			// The components container owns imageList1 and toolTip1; the picture boxes are not in
			// it and stay with their parent controls.
			if (disposing && this.components != null)
			{
				this.components.Dispose();			
			}
			base.Dispose (disposing);

		}

		#region Component Designer generated code
		/// <summary>
		/// Loads the icon strip from resources; RegisterIcon uses the image at index 0.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpIconProvider));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "info.ico");
		}
		#endregion
	}
}
