<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="AddIPPool" Src="~/src/addIPPool.ascx" %>
<script runat="server">
void Page_Load(object sender, EventArgs e)
{
    Pool.AddIPPoolEventHandler = delegate { Response.Write("saved"); };
}
</script>
<form runat="server"><uc:AddIPPool ID="Pool" runat="server" /></form>
