// Stand-in for the production manager that loads the application.
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.Robotics.Processes.Gap.Settings;

namespace DRAVEVIO.Robotics.Tps.Windows.Forms { }

namespace DRAVEVIO.Robotics.Controllers.RapidDomain { }

namespace DRAVEVIO.Robotics.Processes.Gap.Settings
{
    public class TaskLink
    {
        public string TaskName { get; set; }
    }

    public class TaskLinks : List<TaskLink>
    {
    }
}

namespace DRAVEVIO.Robotics.Processes.Gap
{
    public enum MenuDataType
    {
        TaskLinks
    }

    public class MenuControl : ListBox
    {
        private TaskLinks taskLinks;

        public MenuControl(string name, TaskLinks taskLinks, MenuDataType menuDataType, bool visible)
        {
            Name = name;
            this.taskLinks = taskLinks;
            Visible = visible;
        }

        public MenuDataType MenuViewType { get; set; }

        public void FillList()
        {
            foreach (TaskLink t in taskLinks)
            {
                Items.Add(t.TaskName);
            }
        }
    }

    public abstract class ProductionManagerAppBase : FlowLayoutPanel
    {
        public TaskLinks TaskLinks { get; } = new TaskLinks();

        protected void Init(System.Func<TaskLink, MenuControl> createMenuControl)
        {
            foreach (TaskLink t in TaskLinks)
            {
                Controls.Add(createMenuControl(t));
            }
        }

        public abstract bool Install(object sender, object data);
        public abstract void Uninstall();
        public abstract void Activate();
        public abstract void Deactivate();

        static void Main(string[] args)
        {
            ProductionManagerService application = new ProductionManagerService();
            foreach (string taskName in args)
            {
                application.TaskLinks.Add(new TaskLink { TaskName = taskName });
            }
            application.Install(null, null);
            application.Dock = DockStyle.Fill;
            Form form = new Form();
            form.Controls.Add(application);
            Application.Run(form);
        }
    }
}
