/*
 * Serves customer data through a Web API controller that owns one context for its lifetime and
 * disposes it along with itself. Reads return projections: "short" gives up to five customers who
 * have orders, "long" gives every customer, and a single lookup adds each order's id, date and
 * status. Post writes names, company and order statuses back in one save. Delete removes a
 * customer or an order, chosen by the type segment, and an unknown type yields null on list reads
 * and does nothing on delete.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Web.Http;

namespace SalesOrderBackBoneProject
{
    public class CustomerController : ApiController
    {
        private AdventureWorksLTEntities ade;

        public CustomerController()
        {
            // Passing null turns off database initialization, so the context never tries to create
            // or alter the schema.
            Database.SetInitializer<AdventureWorksLTEntities>(null);
            ade = new AdventureWorksLTEntities();
        }

        public IQueryable<CustomerDTO> get(string type)
        {
            switch (type)
            {
                case "short":
                    // Take(5) runs without any ordering, so the database decides which five
                    // customers come back; FullName reads like "Smith, Ann".
                    return ade.Customers.Where(c => c.SalesOrderHeaders.Count > 0)
                        .Select(c => new CustomerShort {
                            Id = c.CustomerID,
                            FullName = c.LastName + ", " + c.FirstName
                        }).Take(5);
                case "long":
                    return ade.Customers.Select(c => new CustomerLong {
                        Id = c.CustomerID,
                        FirstName = c.FirstName,
                        LastName = c.LastName,
                        CompanyName = c.CompanyName
                    });
                default:
                    break;
            }
            return null;
        }

        public CustomerDTO Get(string type, int id)
        {
            // Include loads the orders in the same query, so the loop below needs no further round
            // trips; SingleOrDefault throws if more than one row matches.
            var cust = ade.Customers.Include("SalesOrderHeaders")
                         .Where(c => c.CustomerID == id)
                         .OrderBy(c => c.CustomerID)
                            .SingleOrDefault();
            if (cust == null)
                return null;

            CustomerLong cl = new CustomerLong
            {
                Id = cust.CustomerID,
                FirstName = cust.FirstName,
                LastName = cust.LastName,
                CompanyName = cust.CompanyName
            };
            // Only the id, date and status of each order are copied into the DTO.
            foreach (SalesOrderHeader o in cust.SalesOrderHeaders)
            {
                SalesOrderHeaderDTO so = new SalesOrderHeaderDTO();
                so.SalesOrderID = o.SalesOrderID;
                so.OrderDate = o.OrderDate;
                so.Status = o.Status;
                cl.Orders.Add(so);
            }
            return cl;
        }

        public void Post(CustomerLong cust)
        {
            if (cust != null)
            {
                var c = ade.Customers
                            .Where(ct => ct.CustomerID == cust.Id)
                            .SingleOrDefault();
                // An unknown customer id is ignored: nothing is saved and no error is raised.
                if (c != null)
                {
                    c.FirstName = cust.FirstName;
                    c.LastName = cust.LastName;
                    c.CompanyName = cust.CompanyName;
                    foreach (SalesOrderHeaderDTO so in cust.Orders)
                    {
                        // Find looks up by primary key, checking tracked entities before the
                        // database, and orders it cannot find are skipped.
                        SalesOrderHeader order = ade.SalesOrderHeaders.Find(so.SalesOrderID);
                        if (order != null)
                            order.Status = (byte)so.Status;
                    }
                    // One SaveChanges commits the customer edits and every status change together.
                    ade.SaveChanges();
                }
            }
            else
            {
                throw new ArgumentException("No customer data passed");
            }
        }

        public void Put(int id, [FromBody]string value)
        {
        }

        /// <summary>
        /// The type segment picks the target: "long" deletes a customer, "Orders" deletes an order
        /// header, and any other value does nothing.
        /// </summary>
        public void Delete(int? Id, string type)
        {
            switch (type)
            {
                case "long":
                    if(Id == null)
                        throw new ArgumentException("No customer data passed");
                    var c = ade.Customers
                            .Where(ct => ct.CustomerID == Id)
                            .SingleOrDefault();
                    if (c != null)
                    {
                        ade.Customers.Remove(c);
                        ade.SaveChanges();
                    }
                    break;
                case "Orders":
                    if (Id == null)
                        throw new ArgumentException("No order data passed");
                    var o = ade.SalesOrderHeaders
                        .Where(so => so.SalesOrderID == Id)
                        .SingleOrDefault();
                    if (o != null)
                    {
                        ade.SalesOrderHeaders.Remove(o);
                        ade.SaveChanges();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Disposing the context with the controller releases its connection once the request ends.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ade.Dispose();
            base.Dispose(disposing);
        }
    }
}
