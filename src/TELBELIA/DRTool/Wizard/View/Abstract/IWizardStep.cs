namespace TELBELIA.DRTool.Wizard.View.Abstract
{
    /// <summary>
    /// A view shown as one step of the wizard; implementers are controls.
    /// </summary>
    public interface IWizardStep
    {
        /// <summary>
        /// Title shown in the wizard's header.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Subtitle shown under the title.
        /// </summary>
        string Subtitle { get; }
    }
}
