<%@ WebService Language="C#" Class="MiPACSWorklist.MiPACSWorklistService, MiPACSWorklist" %>
