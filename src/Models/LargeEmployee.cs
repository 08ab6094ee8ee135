/*
 * Maps each row of the LargeEmployees table to an object for LINQ to SQL, keyed by EmployeeID.
 */
using System.Data.Linq.Mapping;

namespace MvcApplication3.Models
{
	[Table(Name="LargeEmployees")]
	public partial class LargeEmployee
	{
		[Column(IsPrimaryKey=true)]
		public int EmployeeID { get; set; }
		[Column]
		public string FirstName { get; set; }
		[Column]
		public string LastName { get; set; }
	}
}
