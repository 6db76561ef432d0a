<%@ Application Language="C#" Inherits="FenvoBex.TruNav.WebService.Global" %>
