<%@ Application Inherits="AlreRex.MvcApplication" Language="C#" %>
