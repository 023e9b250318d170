<%@ Application Inherits="IpPbx.Rest.Api.WebApiApplication" Language="C#" %>
