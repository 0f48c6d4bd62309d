<%@ Application Inherits="DrameRex.MvcApplication" Language="C#" %>
