<%@ Application Inherits="MUDashboardModule.Global" Language="C#" %>
