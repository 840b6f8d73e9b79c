using System;
using System.Collections.Generic;

namespace Infragistics.Undo
{
	/// <summary>
	/// Indicates what action is to be carried out on a <see cref="UndoTransaction"/>.
	/// </summary>
	public enum UndoExecuteReason
	{
		/// <summary>
		/// Undo-ing an operation.
		/// </summary>
		Undo,

		/// <summary>
		/// Re-doing an operation
		/// </summary>
		Redo,

		/// <summary>
		/// Cancelled an operation
		/// </summary>
		Rollback
	}

	/// <summary>
	/// Type of item in the undo/redo history.
	/// </summary>

	public enum UndoHistoryItemType : byte
	{
		/// <summary>
		/// Next undo event.
		/// </summary>
		Undo,
		
		/// <summary>
		/// Next redo event.
		/// </summary>
		Redo
	}

	/// <summary>
	/// Describes the merge state of two items.
	/// </summary>
	public enum UndoMergeAction
	{
		/// <summary>
		/// Not merged.
		/// </summary>
		NotMerged = 0,
			
		/// <summary>
		/// Merged.
		/// </summary>
		Merged = 1,
		
		/// <summary>
		/// Merged and remove the undo item.
		/// </summary>
		/// <remarks>
		/// When this value is returned, it means that the two items are inversed and result in a no-op. The undo item that was
		/// passed to this unit is removed and all units in the transaction that get re-merged against the new last unit will
		/// remove their undo item as well.
		/// </remarks>
		MergedRemoveUnit = 2,
	}

	/// <summary>
	/// Keeps the undo and redo histories of committed transactions and carries them out.
	/// </summary>
	public class UndoManager : IUndoTransactionOwner
	{
		#region Member Variables

		private Stack<UndoTransaction> _undoHistory = new Stack<UndoTransaction>();
		private Stack<UndoTransaction> _redoHistory = new Stack<UndoTransaction>();
		private UndoTransaction _openTransaction;

		#endregion //Member Variables

		#region Methods

		#region StartTransaction
		/// <summary>
		/// Opens a top-level transaction; throws <see cref="InvalidOperationException"/> while another one is open.
		/// </summary>
		public UndoTransaction StartTransaction()
		{
			return new UndoTransaction(this);
		}
		#endregion //StartTransaction

		#region Undo
		/// <summary>
		/// Undoes the newest transaction of the undo history; returns false when that history is empty.
		/// </summary>
		public bool Undo()
		{
			return this.Execute(UndoHistoryItemType.Undo);
		}
		#endregion //Undo

		#region Redo
		/// <summary>
		/// Redoes the newest transaction of the redo history; returns false when that history is empty.
		/// </summary>
		public bool Redo()
		{
			return this.Execute(UndoHistoryItemType.Redo);
		}
		#endregion //Redo

		#region Execute
		private bool Execute(UndoHistoryItemType itemType)
		{
			bool isUndo = itemType == UndoHistoryItemType.Undo;
			Stack<UndoTransaction> source = isUndo ? _undoHistory : _redoHistory;
			Stack<UndoTransaction> target = isUndo ? _redoHistory : _undoHistory;

			if (source.Count == 0)
			{
				return false;
			}

			UndoTransaction transaction = source.Pop();
			transaction.Execute(isUndo ? UndoExecuteReason.Undo : UndoExecuteReason.Redo);
			target.Push(transaction);
			return true;
		}
		#endregion //Execute

		#endregion //Methods

		#region IUndoTransactionOwner Members

		UndoManager IUndoTransactionOwner.UndoManager
		{
			get
			{
				return this;
			}
		}

		bool IUndoTransactionOwner.OnChildOpened(UndoTransaction child)
		{
			if (_openTransaction != null)
			{
				return false;
			}

			_openTransaction = child;
			return true;
		}

		void IUndoTransactionOwner.OnChildClosed(UndoTransaction child, UndoTransactionCloseAction closeAction)
		{
			_openTransaction = null;

			if (closeAction == UndoTransactionCloseAction.Commit)
			{
				_undoHistory.Push(child);
				_redoHistory.Clear();
			}
			else if (closeAction == UndoTransactionCloseAction.Rollback)
			{
				child.Execute(UndoExecuteReason.Rollback);
			}
		}

		#endregion //IUndoTransactionOwner Members
	}

	/// <summary>
	/// Implemented by any object that can contain nested undo transactions, so that a child can
	/// report to its owner when it opens and when it closes.
	/// </summary>
	internal interface IUndoTransactionOwner
	{
		UndoManager UndoManager { get; }

		/// <summary>
		/// The result is a bool, so an owner can refuse or flag the opening of a child transaction.
		/// </summary>
		bool OnChildOpened(UndoTransaction child);
		/// <summary>
		/// The close action tells the owner how the child ended, whether committed, rolled back or
		/// cancelled, so the owner can decide what to do with the child's recorded changes.
		/// </summary>
		void OnChildClosed( UndoTransaction child, UndoTransactionCloseAction closeAction );
	}

	/// <summary>
	/// Rollback and Cancel are separate values, so an owner may handle the two endings in different
	/// ways.
	/// </summary>
	internal enum UndoTransactionCloseAction
	{
		Commit,
		Rollback,
		Cancel
	}
}
