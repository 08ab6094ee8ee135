<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="MvcApplication3.Models" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<table>
<tr><th>EmployeeID</th><th>FirstName</th><th>LastName</th></tr>
<% foreach (LargeEmployee e in (IQueryable)Model) { %>
<tr><td><%= e.EmployeeID %></td><td><%= Html.Encode(e.FirstName) %></td><td><%= Html.Encode(e.LastName) %></td></tr>
<% } %>
</table>
</asp:Content>
