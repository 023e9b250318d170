<%@ Application Inherits="IpPbx.UC.Portal.MvcApplication" Language="C#" %>
