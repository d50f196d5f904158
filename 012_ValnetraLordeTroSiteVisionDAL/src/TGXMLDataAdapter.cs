using System.Data;
using System.Data.Common;

namespace Valnetra.LordeTro.SiteVision.DAL
{
	/// <summary>
	/// Represents a set of data commands and a database connection for filling and updating a data set.
	/// </summary>
	internal class TGXMLDataAdapter : DbDataAdapter, IDbDataAdapter, IDataAdapter
	{
		/// <summary>
		/// Backing fields for the four commands. Both the typed and the IDbDataAdapter properties
		/// read and write these same fields, so either view sees the other's changes.
		/// </summary>
		private DbCommand m_selectCommand;
		private DbCommand m_insertCommand;
		private DbCommand m_updateCommand;
		private DbCommand m_deleteCommand;

		/// <summary>
		/// Initializes a new instance of the <see cref="TGXMLDataAdapter"/> class.
		/// </summary>
		public TGXMLDataAdapter()
		{
		}

		#region Properties

		/// <summary>
		/// Gets or sets a Transact-SQL statement or stored procedure to select records in the data source.
		/// </summary>
		/// <returns>
		/// An <see cref="DbCommand"/> used during <see cref="Fill(DataSet)"/> to select records from database for placement in the data set.
		/// </returns>
		public new DbCommand SelectCommand
		{
			// This hides the base SelectCommand with new rather than overriding it. Code that
			// reaches the adapter through a DbDataAdapter reference uses the base property
			// instead, unless it goes through the IDbDataAdapter interface.
			get { return m_selectCommand; }
			set
			{
				m_selectCommand = value;
			}
		}
		IDbCommand IDbDataAdapter.SelectCommand
		{
			get { return m_selectCommand; }
			set
			{
				// The explicit interface setter casts to DbCommand, so assigning an IDbCommand
				// that is not a DbCommand throws InvalidCastException. A null value passes through
				// unchanged.
				m_selectCommand = (DbCommand) value;
			}
		}

		/// <summary>
		/// Gets or sets a Transact-SQL statement or stored procedure used to insert new records into the data source.
		/// </summary>
		/// <returns>
		/// An <see cref="DbCommand"/> used during <see cref="Update(DataSet)"/> to insert records into the data source
		/// that correspond to new rows in the data set.
		/// </returns>
		public new DbCommand InsertCommand
		{
			get { return m_insertCommand; }
			set
			{
				m_insertCommand = value;
			}
		}
		IDbCommand IDbDataAdapter.InsertCommand
		{
			get { return m_insertCommand; }
			set
			{
				// Same cast rule as the select command: non-DbCommand values throw and null is
				// stored as given.
				m_insertCommand = (DbCommand) value;
			}
		}

		/// <summary>
		/// Gets or sets a Transact-SQL statement or stored procedure used to update records in the data source.
		/// </summary>
		/// <returns>
		/// An <see cref="DbCommand"/> used during <see cref="Update(DataSet)"/> to update records in the data source
		/// that correspond to modified rows in the data set.
		/// </returns>
		public new DbCommand UpdateCommand
		{
			get { return m_updateCommand; }
			set
			{
				m_updateCommand = value;
			}
		}
		IDbCommand IDbDataAdapter.UpdateCommand
		{
			get { return m_updateCommand; }
			set
			{
				// Same cast rule applies for the update command.
				m_updateCommand = (DbCommand) value;
			}
		}

		/// <summary>
		/// Gets or sets a Transact-SQL statement or stored procedure used to delete records from the data set.
		/// </summary>
		/// <returns>
		/// An <see cref="DbCommand"/> used during <see cref="Update(DataSet)"/> to delete records in the data source
		/// that correspond to rows that have been deleted from the data set.
		/// </returns>
		public new DbCommand DeleteCommand
		{
			get { return m_deleteCommand; }
			set
			{
				m_deleteCommand = value;
			}
		}
		IDbCommand IDbDataAdapter.DeleteCommand
		{
			get { return m_deleteCommand; }
			set
			{
				// Same cast rule applies for the delete command.
				m_deleteCommand = (DbCommand) value;
			}
		}
		
		#endregion

		/// <summary>
		/// Creates a new <see cref="TemplateRowUpdatedEventArgs"/> instance.
		/// </summary>
		/// <param name="dataRow">The <see cref="DataRow"/> sent through an update operation.</param>
		/// <param name="command">The <see cref="IDbCommand"/> executed during the update operation.</param>
		/// <param name="statementType">One of the <see cref="StatementType"/> values that specifies the type of query executed.</param>
		/// <param name="tableMapping">
		/// The <see cref="DataTableMapping"/> sent through an update operation.
		/// </param>
		/// <returns>
		/// A new instance of the <see cref="RowUpdatedEventArgs"/> class.
		/// </returns>
		protected override RowUpdatedEventArgs CreateRowUpdatedEvent(
		 DataRow dataRow, IDbCommand command, StatementType statementType,
		 DataTableMapping tableMapping)
		{
			// The base Update machinery calls this for each processed row. Returning the Template
			// subtype is what lets OnRowUpdated pass the type check and reach typed handlers.
			return new TemplateRowUpdatedEventArgs(dataRow,
			 command, statementType, tableMapping);
		}

		/// <summary>
		/// Creates a new <see cref="TemplateRowUpdatingEventArgs"/> instance.
		/// </summary>
		/// <param name="dataRow">The <see cref="DataRow"/> to update.</param>
		/// <param name="command">The <see cref="IDbCommand"/> to use during the update.</param>
		/// <param name="statementType">One of the <see cref="StatementType"/> values that specifies the type of query executed.</param>
		/// <param name="tableMapping">The <see cref="DataTableMapping"/> to use during the update.</param>
		/// <returns>
		/// A new instance of the <see cref="RowUpdatingEventArgs"/> class.
		/// </returns>
		protected override RowUpdatingEventArgs CreateRowUpdatingEvent(
		 DataRow dataRow, IDbCommand command, StatementType statementType,
		 DataTableMapping tableMapping)
		{
			// Returning the Template subtype keeps OnRowUpdating's type check true for events
			// raised by this adapter.
			return new TemplateRowUpdatingEventArgs(dataRow, command,
			 statementType, tableMapping);
		}

		/// <summary>
		/// Raises the <see cref="RowUpdating"/> event.
		/// </summary>
		/// <param name="value">A <see cref="TemplateRowUpdatingEventArgs"/> that contains the event data.</param>
		protected override void OnRowUpdating(RowUpdatingEventArgs value)
		{
			// The handler is looked up under the private EventRowUpdating key. Only subscribers
			// added through RowUpdating are found, and the cast fails if another delegate type is
			// stored under that key.
			TemplateRowUpdatingEventHandler handler =
                (TemplateRowUpdatingEventHandler) base.Events[EventRowUpdating];

			// Args of any other RowUpdatingEventArgs type are dropped silently, with no handler
			// called and no exception.
			if ((handler != null) && (value is TemplateRowUpdatingEventArgs))
			{
				handler(this, (TemplateRowUpdatingEventArgs) value);
			}
		}

		/// <summary>
		/// Raises the <see cref="RowUpdated"/> event.
		/// </summary>
		/// <param name="value">A <see cref="TemplateRowUpdatedEventArgs"/> that contains the event data.</param>
		protected override void OnRowUpdated(RowUpdatedEventArgs value)
		{
			TemplateRowUpdatedEventHandler handler =
			 (TemplateRowUpdatedEventHandler)base.Events[EventRowUpdated];
			// As with updating, only TemplateRowUpdatedEventArgs reach the handlers and other args
			// are ignored.
			if ((handler != null) && (value is TemplateRowUpdatedEventArgs))
			{
				handler(this, (TemplateRowUpdatedEventArgs) value);
			}
		}

		/// <summary>
		/// Occurs during <see cref="Update(DataSet)"/> before a command is executed against the data source.
		/// </summary>
		public event TemplateRowUpdatingEventHandler RowUpdating
		{
			add { base.Events.AddHandler(EventRowUpdating, value); }
			remove { base.Events.RemoveHandler(EventRowUpdating, value); }
		}

		/// <summary>
		/// Occurs during <see cref="Update(DataSet)"/> after a command is executed against the data source.
		/// </summary>
		public event TemplateRowUpdatedEventHandler RowUpdated
		{
			add { base.Events.AddHandler(EventRowUpdated, value); }
			remove { base.Events.RemoveHandler(EventRowUpdated, value); }
		}

		/// <summary>
		/// The instances are unique to this class. Their identity, not their value, keys the event
		/// list, so they must stay static and readonly.
		/// </summary>
		static readonly object EventRowUpdated = new object();
		static readonly object EventRowUpdating = new object();
	}

	/// <summary>
	/// Provides data for the RowUpdating event of a TGXMLDataAdapter.
	/// </summary>
	public class TemplateRowUpdatingEventArgs : RowUpdatingEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TemplateRowUpdatingEventArgs"/> class.
		/// </summary>
		/// <param name="row">The <see cref="DataRow"/> to update.</param>
		/// <param name="command">The <see cref="IDbCommand"/> to execute during update operation.</param>
		/// <param name="statementType">One of the <see cref="StatementType"/> values that specifies the type of query executed.</param>
		/// <param name="tableMapping">The <see cref="DataTableMapping"/> to use during the update.</param>
		public TemplateRowUpdatingEventArgs(
		 DataRow row, IDbCommand command,
		 StatementType statementType,
		 DataTableMapping tableMapping)
		 : base(row, command, statementType,
		 tableMapping)
		{
		}

		/// <summary>
		/// The <see cref="DbCommand"/> to execute when performing the update operation.
		/// </summary>
		public new DbCommand Command
		{
			// The getter casts the base command to DbCommand and throws if the command is some
			// other IDbCommand.
			get { return (DbCommand) base.Command; }
			set { base.Command = value; }
		}
	}

	/// <summary>
	/// Provides data for the RowUpdated event of a TGXMLDataAdapter.
	/// </summary>
	public class TemplateRowUpdatedEventArgs : RowUpdatedEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TemplateRowUpdatedEventArgs"/> class.
		/// </summary>
		/// <param name="row">The <see cref="DataRow"/> sent through an update operation.</param>
		/// <param name="command">The <see cref="IDbCommand"/> executed during the update operation.</param>
		/// <param name="statementType">One of the <see cref="StatementType"/> values that specifies the type of query executed.</param>
		/// <param name="tableMapping">The <see cref="DataTableMapping"/> sent through an update operation.</param>
		public TemplateRowUpdatedEventArgs(
		 DataRow row, IDbCommand command,
		 StatementType statementType,
		 DataTableMapping tableMapping)
		 : base(row, command, statementType,
		 tableMapping) { }

		/// <summary>
		/// The <see cref="DbCommand"/> executed during the update operation.
		/// </summary>
		public new DbCommand Command
		{
			// Read-only because the command has already run when this event fires.
			get { return (DbCommand) base.Command; }
		}
	}
}
