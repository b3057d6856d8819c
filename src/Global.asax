<%@ Application Inherits="Mvc_Examples.MvcApplication" %>
