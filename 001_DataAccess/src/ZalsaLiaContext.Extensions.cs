using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;

namespace DataAccess
{
	public partial class ZalsaLiaContext : ObjectContext
	{

	}
}
