/*
 * Hosts a startup dashboard that shows up to four other views in a 2×2 grid. The StartupsList
 * field must be set before the control loads. On load, each entry's command name is looked up
 * among the commands that are shown and permitted. Each match is built as a WinForms control or a
 * WPF control wrapped in an ElementHost, and the controls are placed according to how many were
 * built. The Reload command is passed on to every hosted control that supports it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.Collections;
using System.Windows.Forms.Integration;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Smart part view that composes other views; its presenter is supplied through the Presenter
    /// setter.
    /// </summary>
    [SmartPart]
    [ToolboxItem(false)]
    public class View_Startup : IXSATORUserControl, IView_Startup
    {
        #region Fields
        View_StartupPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Startup entries in display order, read once in OnLoad; only the first four entries are
        /// used.
        /// </summary>
        public List<ERP_Startup> StartupsList;
        /// <summary>
        /// Controls built in OnLoad, in grid order. The field stays null if StartupsList is empty,
        /// and CommandReload_Click reads it.
        /// </summary>
        List<Control> controlLists;
        #endregion

        public View_Startup()
            : base()
        {
            _presenter = null;
            components = null;
            StartupsList = null;
            controlLists = null;
            InitializeComponent();
            #region Block-V2
            // Reload on the dashboard is passed on to the hosted views rather than reloading this
            // control.
            base.CommandReload.Click += CommandReload_Click;
            #endregion
        }


        #region Properties
        /// <summary>
        /// The setter also assigns this control as the presenter's View, so the presenter can call
        /// back into it.
        /// </summary>
        [CreateNew]
        public View_StartupPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }
        #endregion

        #region Event
        #region Form
        /// <summary>
        /// Disposes the injected presenter along with the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InItControl
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(653, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // View_Startup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_Startup";
            this.Size = new System.Drawing.Size(653, 400);
            this.ResumeLayout(false);
        }
        #endregion

        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Before load, or when no startup controls were built, reload does nothing.
            if (controlLists != null && controlLists.Count > 0)
            {
                foreach (Control item in controlLists)
                {
                    if (item is IXSATORUserControl)
                    {
                        IXSATORUserControl control = (IXSATORUserControl)item;
                        // Controls that are not IXSATORUserControl, such as ElementHost wrappers
                        // for WPF views, are skipped and do not reload.
                        control.CommandReload.Run(null, null);
                    }
                }
            }
        }

        #region Load
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before base.OnLoad raises Load. StartupsList is checked
            // only afterwards, so a list assigned during either step is still used.
            _presenter.OnViewReady();

            base.OnLoad(e);

            if (StartupsList != null && StartupsList.Count > 0)
            {
                #region StarupOther
                // The panel is hidden while controls are built and placed, and shown again at the
                // end.
                tableLayoutPanel1.Visible = false;

                // Only commands the user has some permission for and that are marked to show can
                // become startup views.
                List<CommandInfo> commandInfoList = CommandInfo.ToList(CommandManagement.RootModule, false).Where(c => (c.Permision > Permission.None) && (c.Show == true)).ToList();

                controlLists = new List<Control>();

                #region InitControl
                // This loop covers the first four entries at most. An entry whose command is
                // unknown, has no view type, or builds neither control kind is dropped. For
                // example, three entries with an unknown second command yield two controls, which
                // then use the two-row layout.
                for (int i = 1; i <= 4; i++)
                {
                    Control control = null;

                    if (StartupsList.Count >= i)
                        control = createControl(commandInfoList, StartupsList[i - 1].CommandName);

                    if (control != null)
                    {
                        control.Margin = new Padding(0, 0, 0, 0);
                        controlLists.Add(control);
                    }
                }
                #endregion

                #region tableLayoutPanel1
                // A double inset border separates cells only when there is more than one control.
                if (controlLists.Count > 1)
                    tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;

                // With one control, it spans both columns and both rows and fills the whole panel.
                if (controlLists.Count == 1)
                {
                    tableLayoutPanel1.SetColumn(controlLists[0], 0);
                    tableLayoutPanel1.SetRow(controlLists[0], 0);
                    tableLayoutPanel1.SetColumnSpan(controlLists[0], 2);
                    tableLayoutPanel1.SetRowSpan(controlLists[0], 2);
                }
                else if (controlLists.Count == 2)
                {
                    // With two controls, each spans both columns, one in the top row and one in
                    // the bottom row.
                    tableLayoutPanel1.SetColumn(controlLists[0], 0);
                    tableLayoutPanel1.SetRow(controlLists[0], 0);
                    tableLayoutPanel1.SetColumnSpan(controlLists[0], 2);

                    tableLayoutPanel1.SetColumn(controlLists[1], 0);
                    tableLayoutPanel1.SetRow(controlLists[1], 1);
                    tableLayoutPanel1.SetColumnSpan(controlLists[1], 2);
                }
                else if (controlLists.Count == 3)
                {
                    // With three controls, the first two share the top row and the third spans the
                    // whole bottom row.
                    tableLayoutPanel1.SetColumn(controlLists[0], 0);
                    tableLayoutPanel1.SetRow(controlLists[0], 0);
                    tableLayoutPanel1.SetColumnSpan(controlLists[0], 1);

                    tableLayoutPanel1.SetColumn(controlLists[1], 1);
                    tableLayoutPanel1.SetRow(controlLists[1], 0);
                    tableLayoutPanel1.SetColumnSpan(controlLists[1], 1);

                    tableLayoutPanel1.SetColumn(controlLists[2], 0);
                    tableLayoutPanel1.SetRow(controlLists[2], 1);
                    tableLayoutPanel1.SetColumnSpan(controlLists[2], 2);
                }
                else if (controlLists.Count >= 4)
                {
                    tableLayoutPanel1.SetColumn(controlLists[0], 0);
                    tableLayoutPanel1.SetRow(controlLists[0], 0);

                    tableLayoutPanel1.SetColumn(controlLists[1], 1);
                    tableLayoutPanel1.SetRow(controlLists[1], 0);

                    tableLayoutPanel1.SetColumn(controlLists[2], 0);
                    tableLayoutPanel1.SetRow(controlLists[2], 1);

                    tableLayoutPanel1.SetColumn(controlLists[3], 1);
                    tableLayoutPanel1.SetRow(controlLists[3], 1);
                }
                #endregion

                #region display
                // The cap at four keeps every added control within the cells placed above.
                int countDisplayed = 4;
                if (controlLists.Count < countDisplayed)
                    countDisplayed = controlLists.Count;

                for (int i = 0; i < countDisplayed; i++)
                {
                    // Cells were assigned with SetColumn and SetRow before adding, and the panel
                    // applies them when the control is added.
                    tableLayoutPanel1.Controls.Add(controlLists[i]);
                    controlLists[i].Dock = DockStyle.Fill;
                }
                #endregion

                tableLayoutPanel1.Visible = true;
                #endregion
            }
        }
        #endregion
        #endregion

        #region Method
        /// <summary>
        /// Returns null when the command is not found, has no ViewTypeName, or the created object
        /// is neither a WinForms nor a WPF UserControl.
        /// </summary>
        private Control createControl(List<CommandInfo> comandList, string commandName)
        {
            CommandInfo commandInfo = comandList.FirstOrDefault(c => c.CommandName == commandName);
            if (commandInfo != null && commandInfo.ViewTypeName != null)
            {
                // The view is created from its type name through the work item's SmartParts
                // collection rather than constructed directly.
                object viewType = ViewHelper.WorkItem.SmartParts.AddNew(commandInfo.ViewTypeName);
                if (viewType is UserControl)
                {
                    return viewType as UserControl;
                }
                else if (viewType is System.Windows.Controls.UserControl)
                {
                    // WPF user controls cannot sit directly in a WinForms TableLayoutPanel, so
                    // they are hosted in an ElementHost.
                    ElementHost host = new ElementHost();
                    host.Child = (viewType as System.Windows.Controls.UserControl);
                    return host;
                }
            }

            return null;
        }
        #endregion
    }
}
