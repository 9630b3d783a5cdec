// Stand-in for the Welririx host framework: only the members that the applet uses.
using System.Web.UI;
using Welririx.Core;

namespace Welririx.Core
{
    public class Result
    {
        public static readonly Result Success = new Result { IsSuccess = true };
        public bool IsSuccess { get; private set; }

        public static Result operator +(Result p_Left, Result p_Right)
        {
            return new Result { IsSuccess = p_Left.IsSuccess && p_Right.IsSuccess };
        }
    }

    public static class Converter
    {
        public static string CastToString(object p_Value)
        {
            return p_Value == null ? "" : p_Value.ToString();
        }
    }
}

namespace Welririx.Core.BatchProcessing
{
    public interface ITaskApplet
    {
        string TaskConfig { get; set; }
        string TaskConfigPageName { get; }
        Result InitViewEx(object p_Key, string p_Id, string p_sConfig);
    }
}

namespace Welririx.UI.Web
{
    public abstract class ContainedVisualApplet
    {
        //! The folder of the applet's pages, set by the host.
        public string PagePath { get; set; }
        protected abstract string PageUrl { get; }

        public Control LoadPage(TemplateControl p_Host)
        {
            return p_Host.LoadControl(PageUrl);
        }

        public Result InitViewEx(object p_Key, string p_Id)
        {
            return InitialLoad();
        }

        protected abstract Result InitialLoad();
        public abstract Result OnValidate();
        protected virtual void CleanUpStateSettings() { }

        public void Close()
        {
            CleanUpStateSettings();
        }
    }
}

namespace Welririx.UI.Web.Controls
{
    public class GroupArea : System.Web.UI.WebControls.Panel { }
    public class Label : System.Web.UI.WebControls.Label { }
    public class EditBox : System.Web.UI.WebControls.TextBox { }
    public class CheckBox : System.Web.UI.WebControls.CheckBox { }
}
