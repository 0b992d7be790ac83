// Stand-in, in memory, for Entity Framework's object services and the database.
using System.Collections.Generic;
using System.Linq;

namespace System.Data.Objects
{
    public class ObjectContext
    {
        public List<object> Rows = new List<object>();

        public Dictionary<string, Func<ObjectParameter[], object>> Functions = new Dictionary<string, Func<ObjectParameter[], object>>();

        public ObjectSet<TEntity> CreateObjectSet<TEntity>() where TEntity : class
        {
            return new ObjectSet<TEntity>(Rows.OfType<TEntity>());
        }

        public ObjectResult<TElement> ExecuteFunction<TElement>(string o, params ObjectParameter[] @as)
        {
            return new ObjectResult<TElement>((IEnumerable<TElement>)Functions[o](@as));
        }

        public int ExecuteFunction(string o, params ObjectParameter[] @as)
        {
            return (int)Functions[o](@as);
        }
    }

    public class ObjectSet<TEntity> : EnumerableQuery<TEntity> where TEntity : class
    {
        public ObjectSet(IEnumerable<TEntity> rows) : base(rows)
        {
        }
    }

    public class ObjectResult<T> : List<T>
    {
        public ObjectResult(IEnumerable<T> rows) : base(rows)
        {
        }
    }

    public class ObjectParameter
    {
        /// <summary>
        /// The name is dropped here, whereas the Entity Framework class keeps it as its Name
        /// property.
        /// </summary>
        public ObjectParameter(string name, object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
