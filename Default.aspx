<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="AddIPPool" Src="~/src/addIPPool.ascx" %>
<form runat="server"><uc:AddIPPool ID="Pool" runat="server" /></form>
