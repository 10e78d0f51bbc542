/*
 * Defines a persistence contract over untyped objects and an abstract base that implements it for
 * OleDb connections. Subclasses must implement Load, while LoadAll, Update, Insert and Delete
 * throw NotSupportedException unless they are overridden. The protected helpers check that data is
 * non-null and that a connection exists and is open, and they read the identity value generated on
 * a connection. Criteria reach Load and LoadAll through the memberless PersistorCriteriaBase type.
 */
using System;
using System.Data.OleDb;

namespace Weltedex.Utils
{

    public delegate void BackToMenuEventHandler(object sender, System.EventArgs e);

    public interface IPersistor
    {
        object Load(PersistorCriteriaBase criteria);
        object LoadAll(PersistorCriteriaBase criteria);
        int Update(object updatedData);
        object Insert(object insertedData);
        int Delete(object deletedData);

    }

    public abstract class PersistorBase : IPersistor
    {


        protected virtual void VerifyData(object data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("There is no data to be updated in the database.");
            }
        }

        protected virtual void VerifyConnection(OleDbConnection connection)
        {
            if (connection == null)
            {
                throw new ArgumentNullException("Connection is not set.");
            }
            if (connection.State != System.Data.ConnectionState.Open)
            {
                throw new ArgumentException("Connection is not open.");
            }
        }

        protected int GetInsertedId(OleDbConnection connection)
        {
            string queryString = "select @@IDENTITY as new_id";
            OleDbCommand getIDCommand = new OleDbCommand(queryString, connection);
            return (int)getIDCommand.ExecuteScalar();
        }

        public abstract object Load(PersistorCriteriaBase criteria);

        /// <summary>
        /// A persistor that does not support one of these leaves it as it is here.
        /// </summary>
        public virtual object LoadAll(PersistorCriteriaBase criteria) { throw new NotSupportedException(); }

        public virtual int Update(object updatedData) { throw new NotSupportedException(); }

        public virtual object Insert(object insertedData) { throw new NotSupportedException(); }

        public virtual int Delete(object deletedData) { throw new NotSupportedException(); }
    }

    public abstract class PersistorCriteriaBase
    {

    }
}
