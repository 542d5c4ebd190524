<%@ Application Inherits="IXREVAN.RemoteShutdown.Web.MvcApplication" Language="C#" %>
