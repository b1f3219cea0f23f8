// Stands in for Orchard's data layer: a repository kept in memory over the table that a
// migration's SchemaBuilder.CreateTable made, numbering the table's Identity column.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Orchard.Data.Migration.Schema;

namespace Orchard.Data
{
    public interface IRepository<T>
    {
        IQueryable<T> Table { get; }
        IEnumerable<T> Fetch(Expression<Func<T, bool>> predicate);
        void Create(T entity);
        void Update(T entity);
        void Delete(T entity);
        void Flush();
    }

    public class Repository<T> : IRepository<T>
    {
        private readonly List<T> _rows = new List<T>();
        private readonly PropertyInfo _key;
        private readonly bool _identity;
        private int _lastIdentity;

        /// <summary>Serves the table named after T, which the schema must hold.</summary>
        public Repository(SchemaBuilder schema)
        {
            var key = schema.Tables[typeof(T).Name].Columns.Single(c => c.IsPrimaryKey);
            _key = typeof(T).GetProperty(key.ColumnName);
            _identity = key.IsIdentity;
        }

        public IQueryable<T> Table
        {
            get { return _rows.AsQueryable(); }
        }

        /// <summary>A row whose column the predicate reads is null does not match, as against NULL in SQL.</summary>
        public IEnumerable<T> Fetch(Expression<Func<T, bool>> predicate)
        {
            var matches = predicate.Compile();
            return _rows.Where(row =>
            {
                try { return matches(row); }
                catch (NullReferenceException) { return false; }
            }).ToList();
        }

        public void Create(T entity)
        {
            if (_identity)
                _key.SetValue(entity, ++_lastIdentity, null);
            _rows.Add(entity);
        }

        /// <summary>Replaces the stored row with the same key.</summary>
        public void Update(T entity)
        {
            _rows[_rows.FindIndex(row => SameKey(row, entity))] = entity;
        }

        public void Delete(T entity)
        {
            _rows.RemoveAll(row => SameKey(row, entity));
        }

        /// <summary>Each change is stored when it is made, so nothing is left to write.</summary>
        public void Flush()
        {
        }

        private bool SameKey(T row, T entity)
        {
            return Equals(_key.GetValue(row, null), _key.GetValue(entity, null));
        }
    }
}
