/*
 * Transfer shapes for customer data that share one Id: a short form with a single combined name,
 * and a long form with name parts, company and order summaries.
 */
using System;
using System.Collections.Generic;

namespace SalesOrderBackBoneProject
{
    public class CustomerDTO
    {
        public int Id { get; set; }
    }

    public class CustomerShort : CustomerDTO
    {
        public string FullName { get; set; }
    }

    public class CustomerLong : CustomerDTO
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new instance can take orders without first creating one.
        /// </summary>
        public List<SalesOrderHeaderDTO> Orders { get; set; } = new List<SalesOrderHeaderDTO>();
    }

    public class SalesOrderHeaderDTO
    {
        public int SalesOrderID { get; set; }
        public DateTime OrderDate { get; set; }
        public int Status { get; set; }
    }
}
