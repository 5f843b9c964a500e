<%@ Application Inherits="DrataRo.MvcApplication" %>
