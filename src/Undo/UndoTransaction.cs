using System;
using System.Collections.Generic;

namespace Infragistics.Undo
{
	/// <summary>
	/// A set of changes recorded together and undone, redone or rolled back as one step; it may hold nested transactions.
	/// </summary>
	public class UndoTransaction : IUndoTransactionOwner
	{
		#region Member Variables

		private IUndoTransactionOwner _owner;
		private List<Action<UndoExecuteReason>> _changes = new List<Action<UndoExecuteReason>>();
		private UndoTransaction _openChild;
		private bool _isClosed;

		#endregion //Member Variables

		#region Constructor

		internal UndoTransaction(IUndoTransactionOwner owner)
		{
			_owner = owner;

			if (!owner.OnChildOpened(this))
			{
				throw new InvalidOperationException("The owner refused to open the transaction.");
			}
		}

		#endregion //Constructor

		#region Methods

		#region AddChange
		/// <summary>
		/// Records a change; it is called with the reason each time the transaction is carried out.
		/// </summary>
		public void AddChange(Action<UndoExecuteReason> change)
		{
			this.VerifyOpen();
			_changes.Add(change);
		}
		#endregion //AddChange

		#region StartTransaction
		/// <summary>
		/// Opens a transaction nested in this one; throws <see cref="InvalidOperationException"/> when this one
		/// is closed or already has an open child.
		/// </summary>
		public UndoTransaction StartTransaction()
		{
			return new UndoTransaction(this);
		}
		#endregion //StartTransaction

		#region Commit
		/// <summary>
		/// Closes the transaction and keeps its changes as one undo step.
		/// </summary>
		public void Commit()
		{
			this.Close(UndoTransactionCloseAction.Commit);
		}
		#endregion //Commit

		#region Rollback
		/// <summary>
		/// Closes the transaction and undoes its changes at once.
		/// </summary>
		public void Rollback()
		{
			this.Close(UndoTransactionCloseAction.Rollback);
		}
		#endregion //Rollback

		#region Cancel
		/// <summary>
		/// Closes the transaction, keeping none of its changes and undoing none.
		/// </summary>
		public void Cancel()
		{
			this.Close(UndoTransactionCloseAction.Cancel);
		}
		#endregion //Cancel

		#region Execute
		internal void Execute(UndoExecuteReason reason)
		{
			if (reason == UndoExecuteReason.Redo)
			{
				for (int i = 0; i < _changes.Count; i++)
				{
					_changes[i](reason);
				}
			}
			else
			{
				for (int i = _changes.Count - 1; i >= 0; i--)
				{
					_changes[i](reason);
				}
			}
		}
		#endregion //Execute

		#region Close
		private void Close(UndoTransactionCloseAction closeAction)
		{
			this.VerifyOpen();
			_isClosed = true;
			_owner.OnChildClosed(this, closeAction);
		}
		#endregion //Close

		#region VerifyOpen
		private void VerifyOpen()
		{
			if (_isClosed || _openChild != null)
			{
				throw new InvalidOperationException("The transaction is closed or has an open nested transaction.");
			}
		}
		#endregion //VerifyOpen

		#endregion //Methods

		#region IUndoTransactionOwner Members

		UndoManager IUndoTransactionOwner.UndoManager
		{
			get
			{
				return _owner.UndoManager;
			}
		}

		bool IUndoTransactionOwner.OnChildOpened(UndoTransaction child)
		{
			if (_isClosed || _openChild != null)
			{
				return false;
			}

			_openChild = child;
			return true;
		}

		void IUndoTransactionOwner.OnChildClosed(UndoTransaction child, UndoTransactionCloseAction closeAction)
		{
			_openChild = null;

			if (closeAction == UndoTransactionCloseAction.Commit)
			{
				_changes.Add(child.Execute);
			}
			else if (closeAction == UndoTransactionCloseAction.Rollback)
			{
				child.Execute(UndoExecuteReason.Rollback);
			}
		}

		#endregion //IUndoTransactionOwner Members
	}
}
