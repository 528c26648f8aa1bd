<%@ Application Inherits="KendoCascade.WebApiApplication" %>
