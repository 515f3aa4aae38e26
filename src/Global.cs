/*
 * Sets up Web API routing when the application starts, and leaves the other lifecycle handlers
 * empty. Attribute routes are mapped first, then one convention route sends CustomerService paths
 * to the customer controller.
 */
using System;
using System.Web.Http;

namespace SalesOrderBackBoneProject
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            GlobalConfiguration.Configure((config) =>
            {
                config.MapHttpAttributeRoutes();
                // Type defaults to "short" and Id is optional, so CustomerService alone lists
                // short customers, while CustomerService/long/7 reaches the single-customer
                // overload with id 7.
                config.Routes.MapHttpRoute(
                    name: "CustomerApi",
                    routeTemplate: "CustomerService/{type}/{Id}",
                    defaults: new { controller = "Customer", type = "short", Id = RouteParameter.Optional }
                );
            });
        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
