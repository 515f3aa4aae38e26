<%@ Application Inherits="SalesOrderBackBoneProject.Global" %>
