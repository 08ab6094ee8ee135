<%@ Page Language="C#" AutoEventWireup="true" Inherits="MvcApplication3._Default" %>
