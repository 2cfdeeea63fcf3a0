namespace BRITEZA.XTrend.FS
{
	/// <summary>
	/// This interface is used for code completion key binding. Key binding is done in the
	/// editor.
	/// </summary>
	public interface ICodeCompletionBinding
	{
		/// <returns>
		/// true if a completion window should be opened.
		/// </returns>
		bool HandleKeyPress(FSTextEditorControl editor, char ch);
	}
}
