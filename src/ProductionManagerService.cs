/*
 * Adapts the base production manager by handing CreateMenuControl to the inherited Init during
 * Install. Dispose defers to the base class, and the other lifecycle overrides are empty.
 */
using DRAVEVIO.Robotics.Processes.Gap;
using DRAVEVIO.Robotics.Controllers.RapidDomain;
using DRAVEVIO.Robotics.Controllers;
using System.Xml.Serialization;
using System.Resources;
using DRAVEVIO.Robotics.Tps.Windows.Forms;
using DRAVEVIO.Robotics.Processes;
using System.Windows.Forms;
using DRAVEVIO.Robotics.Processes.Gap.Settings;
using System.Security.Permissions;


namespace DRAVEVIO.Robotics.Processes.Gap
{
    /// <summary>
    /// Defines a production manager application that creates, for each task,
    /// a menu control listing the task links.
    /// </summary>
    public class ProductionManagerService : ProductionManagerAppBase
    {

        public ProductionManagerService()
            : base()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The IsDisposed guard makes repeated Dispose calls skip the base disposal.
            if (!IsDisposed)
            {
                try
                {
                }
                finally
                {
                    // Base disposal sits in finally so it still runs if the try block throws.
                    base.Dispose(disposing);
                }
            }

        }

        private MenuControl CreateMenuControl(TaskLink t)
        {
            // The menu is titled with this task's name but receives the whole TaskLinks
            // collection, not just t.
            MenuControl menuControl = new MenuControl(t.TaskName, TaskLinks, MenuDataType.TaskLinks, true);
            menuControl.MenuViewType = MenuDataType.TaskLinks;

            // FillList runs after MenuViewType is set.
            menuControl.FillList();
            return menuControl;
        }

        public override void Uninstall()
        {
        }

        public override bool Install(object sender, object data)
        {
            // CreateMenuControl is passed as a delegate, and Install reports success regardless of
            // what Init does.
            Init(CreateMenuControl);
            return true;

        }

        public override void Activate()
        {
        }

        public override void Deactivate()
        {
        }
    }
}
