// Stand-in for the Neo object-relational framework (Neo.Core, Neo.Core.Util), which no registry serves.
// ObjectContext keeps its records in memory, in a DataSet with one table per record class named after
// the class; EntityObject and EntityObjectFactory read them. The other types are only named by src/.
using System;
using System.Data;
using System.Globalization;

namespace Neo.Core
{
    public interface IEntityObject
    {
    }

    public interface IEntityObjectList
    {
    }

    public interface IEntityObjectList<T>
    {
    }

    public class FetchSpecification
    {
    }

    /// <summary>
    /// An in-memory store of records, filled by the caller (for instance with DataSet.ReadXml).
    /// </summary>
    public class ObjectContext
    {
        private DataSet dataSet = new DataSet();

        public DataSet DataSet { get { return dataSet; } }
    }

    /// <summary>
    /// One record: a row of its ObjectContext's table named after the record's class.
    /// </summary>
    public abstract class EntityObject : IEntityObject
    {
        private DataRow row;
        private ObjectContext context;

        protected EntityObject(DataRow row, ObjectContext context)
        {
            this.row = row;
            this.context = context;
        }

        public ObjectContext Context { get { return context; } }

        /// <summary>
        /// True where the column is missing or holds DBNull.
        /// </summary>
        public bool IsDBNullValue(string column)
        {
            return !row.Table.Columns.Contains(column) || row.IsNull(column);
        }

        protected string GetString(string column)
        {
            if (IsDBNullValue(column))
            {
                return null;
            }
            return Convert.ToString(row[column], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a Guid column, which may hold the Guid's text; Guid.Empty where it is missing or DBNull.
        /// </summary>
        protected Guid GetGuid(string column)
        {
            string text = GetString(column);
            if (text == null)
            {
                return Guid.Empty;
            }
            return Guid.Parse(text);
        }
    }

    /// <summary>
    /// Finds the records of one class in an ObjectContext.
    /// </summary>
    public abstract class EntityObjectFactory<T> where T : EntityObject
    {
        private ObjectContext context;

        protected EntityObjectFactory(ObjectContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// Returns the record whose column named after its class and "Uid" holds the uid, else null.
        /// </summary>
        public T FindObject(Guid uid)
        {
            return Find(typeof(T).Name + "Uid", uid);
        }

        /// <summary>
        /// Reads a qualifier of the form "Column = {0}" and returns the first record whose column
        /// equals the value, else null.
        /// </summary>
        public T FindFirst(string qualifier, params object[] values)
        {
            string column = qualifier.Substring(0, qualifier.IndexOf('=')).Trim();
            return Find(column, values[0]);
        }

        protected abstract T CreateObject(DataRow row, ObjectContext context);

        private T Find(string column, object value)
        {
            DataTable table = context.DataSet.Tables[typeof(T).Name];
            if (table == null || !table.Columns.Contains(column) || value == null)
            {
                return null;
            }
            foreach (DataRow row in table.Rows)
            {
                if (!row.IsNull(column) && Matches(row[column], value))
                {
                    return CreateObject(row, context);
                }
            }
            return null;
        }

        private static bool Matches(object cell, object value)
        {
            string text = Convert.ToString(cell, CultureInfo.InvariantCulture);
            if (value is Guid)
            {
                Guid uid;
                return Guid.TryParse(text, out uid) && uid == (Guid)value;
            }
            return text == Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}

namespace Neo.Core.Util
{
    public class ObjectId
    {
    }
}
