<%@ Application Codebehind="Global.asax.cs" Inherits="Seminario.WebApiApplication" Language="C#" %>
