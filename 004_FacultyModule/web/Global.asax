<%@ Application Inherits="FacultyModule.Global" Language="C#" %>
