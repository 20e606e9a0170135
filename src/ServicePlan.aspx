<%@ Page Inherits="View_Page_ServicePlan_ServicePlan" %>
<%@ Register TagPrefix="t" Namespace="Telerik.Web.UI" Assembly="App" %>
<%@ Register TagPrefix="x" Namespace="" Assembly="App" %>
<form runat="server">
<t:RadGrid ID="ServicePlanGrid" runat="server" AllowPaging="true" PageSize="2" OnItemCommand="ServicePlanGrid_ItemCommand" />
<asp:Panel ID="AdminDetailPanel" runat="server">
<x:ServicePlanDetail ID="ServicePlanDetail" runat="server" />
<x:ServicePlanDetail ID="AddServicePlan" runat="server" />
</asp:Panel>
</form>
