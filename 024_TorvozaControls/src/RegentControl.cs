/*
 * Holds a caption together with a DevExpress BaseControl reference, a plain WinForms Control
 * reference and a boolean flag, with no logic of its own; the flag is stored but never read here,
 * so callers decide which reference applies.
 */
namespace Torvoza.Controls
{
	using DevExpress.XtraEditors;
	using System.Windows.Forms;

	public class RegentControl
	{
		private bool fUseBaseControl;
		private string fCaption;
		/// <summary>
		/// Both control references start as null and are set independently, so either, both or
		/// neither may be filled.
		/// </summary>
		private BaseControl fBaseControl;
		private Control fControl;
		
		public bool UseBaseControl
			{ get { return fUseBaseControl; } set { fUseBaseControl = value; } }
		
		public string Caption
			{ get { return fCaption; } set { fCaption = value; } }
			
		/// <summary>
		/// The setter accepts any value, including null, without checking it against
		/// UseBaseControl.
		/// </summary>
		public BaseControl BaseControl {
			get { return fBaseControl; }
			set { fBaseControl = value; }
			}

		public Control Control {
			get { return fControl; }
			set { fControl = value; }
			}
		//--------------------------------------------------
		// constructor
		//--------------------------------------------------
		// Summary:
		//		initializes a new instance of the RegentControl class.
		public RegentControl()
			:base()
			{ }
	}
}
