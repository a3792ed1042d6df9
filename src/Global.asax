<%@ Application ClassName="WebApplication" Inherits="ASP.global_asax" Language="C#" %>
