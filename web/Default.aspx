<%@ Page Language="C#" Inherits="CALBEREL.GUI.Framework.Web.StartPage" %>
