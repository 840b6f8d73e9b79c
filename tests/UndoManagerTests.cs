/*
 * Exercises the undo manager and nested transactions through their public calls, logging each
 * change's name and reason in a shared list so the tests can assert the order in which changes
 * run. xUnit creates a new instance for each test, so the log starts empty every time.
 */
using System;
using System.Collections.Generic;
using Infragistics.Undo;
using Xunit;

namespace Infragistics.Undo.Tests
{
	/// <summary>
	/// Undo, redo and nested transactions, driven as a caller drives them.
	/// </summary>
	public class UndoManagerTests
	{
		private List<string> _log = new List<string>();

		private void Record(UndoTransaction transaction, string name)
		{
			transaction.AddChange(delegate(UndoExecuteReason reason)
			{
				// Entries look like "a:Undo", the name joined to the reason's enum name.
				_log.Add(name + ":" + reason);
			});
		}

		#region Undo and redo

		[Fact]
		public void UndoRunsChangesInReverseAndRedoInOrder()
		{
			UndoManager manager = new UndoManager();
			UndoTransaction transaction = manager.StartTransaction();
			this.Record(transaction, "a");
			this.Record(transaction, "b");
			transaction.Commit();

			Assert.True(manager.Undo());
			Assert.True(manager.Redo());
			// Undo walks the changes from last to first and Redo from first to last, so the log
			// first mirrors the recording order and then repeats it.
			Assert.Equal(new[] { "b:Undo", "a:Undo", "a:Redo", "b:Redo" }, _log);
		}

		[Fact]
		public void EmptyHistoryIsRefusedAndNewCommitClearsRedo()
		{
			UndoManager manager = new UndoManager();
			Assert.False(manager.Undo());

			manager.StartTransaction().Commit();
			manager.Undo();
			manager.StartTransaction().Commit();
			// Committing a new step after an undo leaves nothing to redo.
			Assert.False(manager.Redo());
		}

		[Fact]
		public void TopLevelRollbackUndoesAtOnceAndCancelUndoesNothing()
		{
			UndoManager manager = new UndoManager();
			UndoTransaction rolledBack = manager.StartTransaction();
			this.Record(rolledBack, "a");
			// A top-level rollback runs the change at once with reason Rollback and keeps no undo
			// step. Cancel runs nothing, so Undo then finds an empty history.
			rolledBack.Rollback();
			UndoTransaction cancelled = manager.StartTransaction();
			this.Record(cancelled, "b");
			cancelled.Cancel();

			Assert.Equal(new[] { "a:Rollback" }, _log);
			Assert.False(manager.Undo());
		}

		#endregion //Undo and redo

		#region Nested transactions

		[Fact]
		public void CommittedChildIsUndoneWithItsParent()
		{
			UndoManager manager = new UndoManager();
			UndoTransaction parent = manager.StartTransaction();
			this.Record(parent, "parent");
			UndoTransaction child = parent.StartTransaction();
			this.Record(child, "child");
			child.Commit();
			parent.Commit();

			manager.Undo();
			// The committed child was stored in the parent as one change after the parent's own,
			// so undoing reverses it first.
			Assert.Equal(new[] { "child:Undo", "parent:Undo" }, _log);
		}

		[Fact]
		public void RolledBackChildIsUndoneAtOnceAndNotAgain()
		{
			UndoManager manager = new UndoManager();
			UndoTransaction parent = manager.StartTransaction();
			UndoTransaction child = parent.StartTransaction();
			this.Record(child, "child");
			child.Rollback();
			Assert.Equal(new[] { "child:Rollback" }, _log);

			parent.Commit();
			manager.Undo();
			// The rolled-back child was never added to the parent, so the undo logs nothing
			// further.
			Assert.Equal(new[] { "child:Rollback" }, _log);
		}

		[Fact]
		public void CancelledChildIsNeitherUndoneNorKept()
		{
			UndoManager manager = new UndoManager();
			UndoTransaction parent = manager.StartTransaction();
			UndoTransaction child = parent.StartTransaction();
			this.Record(child, "child");
			child.Cancel();
			parent.Commit();

			manager.Undo();
			Assert.Empty(_log);
		}

		#endregion //Nested transactions

		#region Refusals

		[Fact]
		public void SecondTopLevelTransactionIsRefusedWhileOneIsOpen()
		{
			UndoManager manager = new UndoManager();
			manager.StartTransaction();
			// The first transaction is left open, so the manager refuses a second one.
			Assert.Throws<InvalidOperationException>(delegate() { manager.StartTransaction(); });
		}

		[Fact]
		public void ClosedTransactionRefusesChildrenAndSecondClose()
		{
			UndoTransaction transaction = new UndoManager().StartTransaction();
			transaction.Commit();
			Assert.Throws<InvalidOperationException>(delegate() { transaction.StartTransaction(); });
			Assert.Throws<InvalidOperationException>(delegate() { transaction.Rollback(); });
		}

		#endregion //Refusals
	}
}
