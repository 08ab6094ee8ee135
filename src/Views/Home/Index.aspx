<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="MvcApplication3.Models" %>
<%@ Import Namespace="System.Linq.Dynamic.Core" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% AjaxOptions o = ((MvcApplication3.Views.Shared.Site)Master).options; int i = 0, n = ((IQueryable)Session["Employees"]).Count(); %>
<table>
<tr><th></th><% foreach (string c in new string[] { "EmployeeID", "FirstName", "LastName" }) { %><th><%= Ajax.ActionLink(c, "Sort", new { columnName = c }, o) %></th><% } %></tr>
<% foreach (LargeEmployee e in (IQueryable)Model) { string s = (i++).ToString(); %>
<tr<%= s.Equals(Session["ItemToSelect"]) ? " style=\"background:yellow\"" : "" %>><td><%= Ajax.ActionLink("Select", "Select", new { itemIndex = s }, o) %></td><td><%= e.EmployeeID %></td><td><%= Html.Encode(e.FirstName) %></td><td><%= Html.Encode(e.LastName) %></td></tr>
<% } %>
</table>
<% for (int p = 0; p * (int)Session["PageSize"] < n; p++) { %>
<%= p == (int)Session["CurrentPageIndex"] ? (p + 1).ToString() : Ajax.ActionLink((p + 1).ToString(), "Page", new { index = p }, o).ToString() %>
<% } %>
</asp:Content>
