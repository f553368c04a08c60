<%@ WebService Language="C#" Class="CALBEREL.GUI.Web.Configuration.WebServices.WSCallCenterGroup, Stubs" %>
<%-- Stand-in of the host's web service of the queue editor's sounds; its code is in the stubs (Host/CallCenterQueue.cs), the build copies it into the site. --%>
