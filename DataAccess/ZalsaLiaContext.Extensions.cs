using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects.DataClasses;

namespace DataAccess
{
	public partial class ZalsaLiaContext : ObjectContext
	{

	}
}
