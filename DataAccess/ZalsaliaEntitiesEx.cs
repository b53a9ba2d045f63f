/*
 * ZalsaliaEntitiesEx extends the generated context with Query overloads. Each hands the context
 * itself, plus up to three arguments, to a delegate supplied by the caller and returns the
 * IQueryable that the delegate builds.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects.DataClasses;

namespace DataAccess
{
	public partial class ZalsaliaEntitiesEx : ZalsaLiaContext
	{
		public IQueryable<TReturnType> Query<TReturnType>(Func<ZalsaliaEntitiesEx, IQueryable<TReturnType>> query)
		{
			// Nothing runs here beyond the delegate, and a LINQ to Entities query built from this
			// context executes only when it is enumerated.
			return query(this);
		}

		public IQueryable<TReturnType> Query<TArg0, TReturnType>(Func<ZalsaliaEntitiesEx, TArg0, IQueryable<TReturnType>> query, TArg0 arg0)
		{
			return query(this, arg0);
		}

		public IQueryable<TReturnType> Query<TArg0, TArg1, TReturnType>(Func<ZalsaliaEntitiesEx, TArg0, TArg1, IQueryable<TReturnType>> query, TArg0 arg0, TArg1 arg1)
		{
			return query(this, arg0, arg1);
		}

		public IQueryable<TReturnType> Query<TArg0, TArg1, TArg2, TReturnType>(Func<ZalsaliaEntitiesEx, TArg0, TArg1, TArg2, IQueryable<TReturnType>> query, TArg0 arg0, TArg1 arg1, TArg2 arg2)
		{
			return query(this, arg0, arg1, arg2);
		}

	}
}
