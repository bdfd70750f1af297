/*
 * A vertical, scrolling container for property sections. Each IPropertiesSection is given the
 * owner object, sized to the client width and tracked in a list. Save, Refresh, Enable and Disable
 * are then passed on to every tracked section. Sections can be added either as visible child
 * controls or only as tracked entries. Clicks on the panel or on a section move focus to this
 * panel, and resizing keeps every child panel at the current client width.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Fenvevo.Core.Common.Gui
{
    public class PropertiesPanel : FlowLayoutPanel
    {
        private object objOwner;

        private List<IPropertiesSection> sections;

        public PropertiesPanel()
        {
            InitializeComponent();
            // Double buffering reduces flicker while many section panels are laid out and
            // repainted.
            this.DoubleBuffered = true;
            this.BackColor = Color.White;

            this.sections = new List<IPropertiesSection>();
        }

        #region Properites

        #region Owner

        public object Owner
        {
            get { return objOwner; }
        }
        #endregion

        #region Sections

        public List<IPropertiesSection> Sections
        {
            get { return this.sections; }
        }
        #endregion

        #endregion

        #region Overrided Methods

        protected override void OnClientSizeChanged(System.EventArgs e)
        {
            this.AutoScroll = true;

            // Stretches each child to the new client width, so every section keeps spanning the
            // whole panel after a resize.
            foreach (Panel p in this.Controls)
            {
                p.Width = this.ClientSize.Width;
            }

            base.OnClientSizeChanged(e);
            this.AutoScroll = true;
        }

        #endregion

        #region Sections

        #region AddProperties

        /// <summary>
        /// Sections become visible children here, and items in the list that are not sections are
        /// skipped without error. Click handlers are attached to the section panel and to its
        /// direct child Panels only, not to deeper descendants.
        /// </summary>
        public void AddPropertiesSections(object objOwnerForm, ArrayList buildItems)
        {
            objOwner = objOwnerForm;

            foreach (object comp in buildItems)
            {
                IPropertiesSection panel = comp as IPropertiesSection;

                if (panel != null)
                {
                    panel.Owner = objOwner;
                    panel.Owner = objOwner;

                    panel.SectionPanel.Width = this.ClientSize.Width;
                    this.sections.Add(panel);

                    panel.SectionPanel.Parent = this;
                    this.Controls.Add(panel.SectionPanel);

                    panel.SectionPanel.MouseClick += new MouseEventHandler(PropertiesPanel_Click);
                    foreach (object control in panel.SectionPanel.Controls)
                    {
                        Panel controlPanel = control as Panel;
                        if (controlPanel != null)
                        {
                            controlPanel.MouseClick += new MouseEventHandler(PropertiesPanel_Click);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike AddPropertiesSections, this does not add the section panels to Controls. They
        /// still take part in Save, Refresh, Enable and Disable but are not shown by this panel,
        /// and their child panels get no click handler.
        /// </summary>
        public void AddPropertiesSectionsList(object objOwnerForm, ArrayList buildItems)
        {
            objOwner = objOwnerForm;

            foreach (object comp in buildItems)
            {
                IPropertiesSection panel = comp as IPropertiesSection;

                if (panel != null)
                {
                    panel.Owner = objOwner;
                    panel.Owner = objOwner;

                    panel.SectionPanel.Width = this.ClientSize.Width;
                    this.sections.Add(panel);
                    panel.SectionPanel.MouseClick += new MouseEventHandler(PropertiesPanel_Click);
                }
            }
        }

        #endregion

        #region Save

        public bool Save()
        {
            bool result = true;
            // Every section is saved even after an earlier one fails; the result is false if any
            // section returned false.
            foreach (IPropertiesSection panel in this.sections)
            {
                if (!panel.Save())
                {
                    result = false;
                }
            }

            return result;
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Hides Control.Refresh rather than overriding it, so the section refresh runs only when
        /// called through a PropertiesPanel reference. A call through a Control-typed reference
        /// gets only the base repaint.
        /// </summary>
        public new bool Refresh()
        {
            bool result = true;
            foreach (IPropertiesSection panel in this.sections)
            {
                if (!panel.RefreshPane())
                {
                    result = false;
                }
            }

            base.Refresh();
            return result;
        }

        #endregion

        #region Enabble/Disable

        public void Enable()
        {
            foreach (IPropertiesSection panel in this.sections)
            {
                panel.Enable();
            }
        }

        public void Disable()
        {
            foreach (IPropertiesSection panel in this.sections)
            {
                panel.Disable();
            }
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Moves keyboard focus to this panel whenever the panel or a section background is
        /// clicked.
        /// </summary>
        private void PropertiesPanel_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        #endregion

        /// <summary>
        /// A top-down flow without wrapping stacks the sections in a single column, and AutoScroll
        /// adds a scrollbar once they exceed the visible height.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PropertiesPanel
            // 
            this.AutoScroll = true;
            this.FlowDirection = FlowDirection.TopDown;
            this.WrapContents = false;
            this.Click += new EventHandler(this.PropertiesPanel_Click);
            this.ResumeLayout(false);
        }
    }
}
