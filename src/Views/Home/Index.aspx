<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="MvcApplication3.Models" %>
<%@ Import Namespace="System.Linq.Dynamic.Core" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% AjaxOptions o = ((MvcApplication3.Views.Shared.Site)Master).options; int i = 0, n = ((IQueryable)Session["Employees"]).Count(); %>
<% foreach (ModelState m in ViewData.ModelState.Values) foreach (ModelError r in m.Errors) { %><p style="color:red"><%= Html.Encode(r.Exception == null ? r.ErrorMessage : r.Exception.Message) %></p><% } %>
<table>
<tr><th></th><% foreach (string c in new string[] { "EmployeeID", "FirstName", "LastName" }) { %><th><%= Ajax.ActionLink(c, "Sort", new { columnName = c }, o) %></th><% } %></tr>
<% foreach (LargeEmployee e in (IQueryable)Model) { string s = (i++).ToString(); %>
<tr<%= s.Equals(Session["ItemToSelect"]) ? " style=\"background:yellow\"" : "" %>><td><%= Ajax.ActionLink("Select", "Select", new { itemIndex = s }, o) %> <%= Ajax.ActionLink("Edit", "Edit", new { id = e.EmployeeID, itemIndex = s }, o) %> <%= Ajax.ActionLink("Delete", "Delete", new { id = e.EmployeeID }, o) %></td><td><%= e.EmployeeID %></td>
<% if (s.Equals(Session["ItemToEdit"])) { %><td colspan="2"><% using (Ajax.BeginForm("Update", o)) { %><%= Html.TextBox("FirstName", e.FirstName) %> <%= Html.TextBox("LastName", e.LastName) %> <%= Html.SubmitButton("Update") %> <%= Ajax.ActionLink("Cancel", "Cancel", o) %><% } %></td>
<% } else { %><td><%= Html.Encode(e.FirstName) %></td><td><%= Html.Encode(e.LastName) %></td><% } %></tr>
<% } %>
</table>
<p><% if (Session["InitInsert"] != null) using (Ajax.BeginForm("Insert", o)) { %><%= Html.TextBox("EmployeeID") %> <%= Html.TextBox("FirstName") %> <%= Html.TextBox("LastName") %> <%= Html.SubmitButton("Insert") %> <%= Ajax.ActionLink("Cancel", "CancelInsert", o) %><% } else { %><%= Ajax.ActionLink("Insert", "InitInsert", o) %><% } %></p>
<% for (int p = 0; p * (int)Session["PageSize"] < n; p++) { %>
<%= p == (int)Session["CurrentPageIndex"] ? (p + 1).ToString() : Ajax.ActionLink((p + 1).ToString(), "Page", new { index = p }, o).ToString() %>
<% } %>
</asp:Content>
