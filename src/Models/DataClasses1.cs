/*
 * A LINQ to SQL context for the Northwind database that exposes the LargeEmployee table. Every
 * constructor passes its connection and mapping to DataContext, then calls the OnCreated partial
 * hook. That hook does nothing unless another part of the partial class implements it.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Configuration;
using System.Linq.Dynamic.Core;


namespace MvcApplication3.Models
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Northwind")]
	public partial class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Used by each constructor that takes no mapping source; it reads the mapping from
		/// attributes on the entity classes.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
		partial void OnCreated();
		
		/// <summary>
		/// If the configuration has no such connection string entry, the indexer returns null and
		/// reading ConnectionString throws.
		/// </summary>
		public DataClasses1DataContext() : 
				base(ConfigurationManager.ConnectionStrings["NorthwindConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1DataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DataClasses1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<LargeEmployee> LargeEmployees
		{
			get
			{
				// The query is only deferred here; it runs against the database when it is
				// enumerated.
				return this.GetTable<LargeEmployee>();
			}
		}
	}
}
