namespace CALBEREL.GUI.Web.ConfigurationTelephony
{
	/// <summary>
	/// Provides the column builder of a FRWMultiSelectColumnBuilder that is used for a line selection dialog.
	/// </summary>
	public class ColumnBuilderLineSelectionDialog : CALBEREL.GUI.Framework.Web.FRWMultiSelectColumnBuilder
	{        
		/// <summary>
		/// Passes the fixed column identifier to the base builder; only this name is given by this
		/// class.
		/// </summary>
		public ColumnBuilderLineSelectionDialog() 
			: base("dgmsColumn_Line")
		{
		}
	}
}
