/*
 * Drives one integer through nested transactions and prints it at each stage: 3 before the
 * rollback, 2 after the commit, 0 after the undo and 2 after the redo.
 */
using System;
using Infragistics.Undo;

namespace UndoExample
{
	/// <summary>
	/// Edits a value in nested transactions, then undoes and redoes the edit.
	/// </summary>
	internal static class Program
	{
		private static int _value;

		private static void SetValue(UndoTransaction transaction, int newValue)
		{
			int oldValue = _value;
			_value = newValue;
			transaction.AddChange(delegate(UndoExecuteReason reason)
			{
				// Redo reapplies newValue, while Undo and Rollback both restore the value captured
				// before this set, so undoing kept's change gives 1, not 0.
				_value = reason == UndoExecuteReason.Redo ? newValue : oldValue;
			});
		}

		private static void Main()
		{
			UndoManager manager = new UndoManager();
			UndoTransaction edit = manager.StartTransaction();
			SetValue(edit, 1);
			UndoTransaction kept = edit.StartTransaction();
			SetValue(kept, 2);
			kept.Commit();
			UndoTransaction dropped = edit.StartTransaction();
			SetValue(dropped, 3);
			Console.WriteLine("Before rollback: " + _value);
			dropped.Rollback();
			edit.Commit();
			Console.WriteLine("After commit: " + _value);
			manager.Undo();
			Console.WriteLine("After undo: " + _value);
			Console.WriteLine("Undo on empty history: " + manager.Undo());
			manager.Redo();
			Console.WriteLine("After redo: " + _value);
		}
	}
}
