<%@ Application Inherits="IXREVAN.PingMonitor.Web.MvcApplication" Language="C#" %>
