<%@ WebService Language="C#" Class="CALBEREL.GUI.Framework.Web.Services.WSPBXLogs" %>
