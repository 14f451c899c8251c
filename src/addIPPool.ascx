<%@ Control Inherits="View_Page_ResourceManage_UserControl_AddIPPool" %>
<asp:Button ID="SaveBtn" runat="server" Text="保存" OnClick="SaveBtn_Click" />
