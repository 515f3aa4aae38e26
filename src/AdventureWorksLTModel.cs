/*
 * Entity classes for customers and their sales orders, where each order refers to its customer by
 * CustomerID and a customer exposes its orders as a collection.
 */
namespace SalesOrderBackBoneProject
{
    using System;
    using System.Collections.Generic;

    public partial class Customer
    {
        public int CustomerID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }

        /// <summary>
        /// Virtual, so a derived class may override how the orders are supplied.
        /// </summary>
        public virtual ICollection<SalesOrderHeader> SalesOrderHeaders { get; set; }
    }

    public partial class SalesOrderHeader
    {
        public int SalesOrderID { get; set; }
        public int CustomerID { get; set; }
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Stored as a byte, so status codes range from 0 to 255; SalesOrderHeaderDTO widens it to
        /// int.
        /// </summary>
        public byte Status { get; set; }
    }

    public partial class Product
    {
    }

    public partial class SalesOrderDetail
    {
    }
}
