using System.Windows.Forms;

namespace Fenvevo.Core.Common.Gui
{
	/// <summary>
	/// One section of a <see cref="PropertiesPanel"/>: the panel it shows and the actions the
	/// properties panel passes on to it.
	/// </summary>
	public interface IPropertiesSection
	{
		object Owner { get; set; }
		Panel SectionPanel { get; }
		bool Save();
		bool RefreshPane();
		void Enable();
		void Disable();
	}
}
