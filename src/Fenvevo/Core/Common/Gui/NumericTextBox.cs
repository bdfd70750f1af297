using System;
using System.Windows.Forms;
using System.Drawing;

namespace Fenvevo.Core.Common.Gui
{
	[ToolboxBitmap(typeof(TextBox))]
	public class NumericTextBox : TextBox
	{


		#region Required for Windows.Forms designer support
		private System.ComponentModel.IContainer components;
		#endregion

		public NumericTextBox()
		{			
			//Required for Windows.Forms designer support
			//
			InitializeComponent();
			this.ResizeRedraw = true;
		}
	
		/// <summary>
		/// Drops typed characters that are neither digits nor control characters, so Backspace and
		/// Ctrl shortcuts still work. Char.IsDigit also accepts decimal digits from other scripts.
		/// Only keystrokes are checked here.
		/// </summary>
		protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e) 
		{
			// Check for a naughty character in the KeyPress event.
			if(!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress (e);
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
		#region Codice generato da Progettazione componenti

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // NumericTextBox
            // 
            this.ResumeLayout(false);
		}
		#endregion
	}
}
