/*
 * A user control whose save button does no saving itself; it only passes the click on to the
 * handler the hosting page assigns.
 */
using System;

public class View_Page_ResourceManage_UserControl_AddIPPool : System.Web.UI.UserControl
{
    /// <summary>
    /// Public field set by the host page; while it stays null, clicking save does nothing.
    /// </summary>
    public EventHandler AddIPPoolEventHandler;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    /// <summary>
    /// 进入页面事件处理函数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 确认保存按钮事件处理函数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void SaveBtn_Click(object sender, EventArgs e)
    {
        if (AddIPPoolEventHandler != null)
        {
            // The button's own sender and arguments go through unchanged.
            AddIPPoolEventHandler(sender, e);
        }
    }
}
