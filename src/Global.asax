<%@ Application Inherits="Departments.MvcApplication" %>
