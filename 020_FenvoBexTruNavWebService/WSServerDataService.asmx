<%@ WebService Language="C#" Class="FenvoBex.TruNav.WebService.ServerWebService" %>
