<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="MvcApplication3.Views.Home.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2><%= Html.Encode(ViewData["Title"]) %></h2>
<p>MvcApplication3: an Ajax grid over the employees of the Northwind database.</p>
</asp:Content>
