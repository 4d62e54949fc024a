/*
 * Maps a document-object name to its class, either building a new instance (CreateDocument) or
 * fetching the class's metadata descriptor from its static GetDOMD_ method (GetMetaData). Both
 * methods test the name against the same keys in the same order, using case-sensitive ordinal
 * equality, so "Form" matches but "form" does not. On an unknown name, CreateDocument returns null
 * while GetMetaData throws. A new type needs a branch in both methods, or one lookup will succeed
 * where the other fails. A null name makes either method throw a NullReferenceException on the
 * first Equals call.
 */
using System;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Metadata access
	/// </summary>
	[Serializable]
	public class MyMDOInit : MDOInit
	{
		/// <summary>
		/// For callers with no frame or application context: it passes null for that argument to
		/// the two-argument overload, which picks the object type from the name alone.
		/// </summary>
		public static IDDocument CreateDocument(String DOName)
		{
			return CreateDocument(DOName, null);
		}

		/// <summary>
		/// Every call makes a new object, even for a name seen before, by walking the chain of name
		/// tests below and returning at the first match. Each key is distinct, so the order affects
		/// only speed: a name such as "RTCUSubform" is compared against every earlier key before it
		/// is found.
		/// </summary>
		public static IDDocument CreateDocument(
			String DOName,
			Object mainfrmCF // Frame or IdsJAppContext
		)
		{
			// Each test needs the exact key text. For example "GoogleTranslator" returns a new
			// GoogleTranslator, while "GoogleTranslator " with a trailing space falls through
			// every branch to the null return.
			if (DOName.Equals("GoogleTranslator")) {
				return new GoogleTranslator();
			}
			if (DOName.Equals("MicrosoftTranslator")) {
				return new MicrosoftTranslator();
			}
			if (DOName.Equals("OggettoRTC")) {
				return new OggettoRTC();
			}
			if (DOName.Equals("Application")) {
				return new Application();
			}
			if (DOName.Equals("CommandSet")) {
				return new CommandSet();
			}
			if (DOName.Equals("Command")) {
				return new Command();
			}
			if (DOName.Equals("Indicator")) {
				return new Indicator();
			}
			if (DOName.Equals("VisualStyle")) {
				return new VisualStyle();
			}
			if (DOName.Equals("Timer")) {
				return new Timer();
			}
			if (DOName.Equals("Enum")) {
				return new Enum();
			}
			if (DOName.Equals("Constant")) {
				return new Constant();
			}
			if (DOName.Equals("ErrorMessage")) {
				return new ErrorMessage();
			}
			if (DOName.Equals("Folder")) {
				return new Folder();
			}
			if (DOName.Equals("Form")) {
				return new Form();
			}
			if (DOName.Equals("Frame")) {
				return new Frame();
			}
			if (DOName.Equals("Panel")) {
				return new Panel();
			}
			if (DOName.Equals("PanelGroup")) {
				return new PanelGroup();
			}
			if (DOName.Equals("PanelField")) {
				return new PanelField();
			}
			if (DOName.Equals("Book")) {
				return new Book();
			}
			if (DOName.Equals("MasterPage")) {
				return new MasterPage();
			}
			if (DOName.Equals("Report")) {
				return new Report();
			}
			if (DOName.Equals("Section")) {
				return new Section();
			}
			if (DOName.Equals("Box")) {
				return new Box();
			}
			if (DOName.Equals("Span")) {
				return new Span();
			}
			if (DOName.Equals("TabbedView")) {
				return new TabbedView();
			}
			if (DOName.Equals("Graph")) {
				return new Graph();
			}
			if (DOName.Equals("ButtonBar")) {
				return new ButtonBar();
			}
			if (DOName.Equals("Tree")) {
				return new Tree();
			}
			if (DOName.Equals("TreeItem")) {
				return new TreeItem();
			}
			if (DOName.Equals("Subform")) {
				return new Subform();
			}
			if (DOName.Equals("Role")) {
				return new Role();
			}
			if (DOName.Equals("RoleItem")) {
				return new RoleItem();
			}
			// The RTCU-prefixed keys are separate entries, not aliases of the plain ones: "Form"
			// builds a Form and "RTCUForm" builds an RTCUForm. Some keys are not just the plain
			// name with the prefix added, such as "RTCUApplications" and "RTCUTrees", so
			// "RTCUTree" matches nothing.
			if (DOName.Equals("RTCUApplications")) {
				return new RTCUApplications();
			}
			if (DOName.Equals("RTCUCommandSet")) {
				return new RTCUCommandSet();
			}
			if (DOName.Equals("RTCUCommand")) {
				return new RTCUCommand();
			}
			if (DOName.Equals("RTCUIndicator")) {
				return new RTCUIndicator();
			}
			if (DOName.Equals("RTCUVisualStyle")) {
				return new RTCUVisualStyle();
			}
			if (DOName.Equals("RTCUTimer")) {
				return new RTCUTimer();
			}
			if (DOName.Equals("RTCUEnum")) {
				return new RTCUEnum();
			}
			if (DOName.Equals("RTCUConstant")) {
				return new RTCUConstant();
			}
			if (DOName.Equals("RTCUErrorMessage")) {
				return new RTCUErrorMessage();
			}
			if (DOName.Equals("RTCUForm")) {
				return new RTCUForm();
			}
			if (DOName.Equals("RTCUPanel")) {
				return new RTCUPanel();
			}
			if (DOName.Equals("RTCUPanelField")) {
				return new RTCUPanelField();
			}
			if (DOName.Equals("RTCUPanelGroup")) {
				return new RTCUPanelGroup();
			}
			if (DOName.Equals("RTCUTabbedView")) {
				return new RTCUTabbedView();
			}
			if (DOName.Equals("RTCUGraph")) {
				return new RTCUGraph();
			}
			if (DOName.Equals("RTCUButtonBar")) {
				return new RTCUButtonBar();
			}
			if (DOName.Equals("RTCUTrees")) {
				return new RTCUTrees();
			}
			if (DOName.Equals("RTCUTreeItem")) {
				return new RTCUTreeItem();
			}
			if (DOName.Equals("RTCUBook")) {
				return new RTCUBook();
			}
			if (DOName.Equals("RTCUMastro")) {
				return new RTCUMastro();
			}
			if (DOName.Equals("RTCUBox")) {
				return new RTCUBox();
			}
			if (DOName.Equals("RTCUSpan")) {
				return new RTCUSpan();
			}
			if (DOName.Equals("RTCUReport")) {
				return new RTCUReport();
			}
			if (DOName.Equals("RTCUSection")) {
				return new RTCUSection();
			}
			if (DOName.Equals("RTCUSubform")) {
				return new RTCUSubform();
			}
			
			// An unrecognised name yields null rather than an exception, so callers must check the
			// result before using it; GetMetaData handles the same case by throwing.
			return null;
		}
		
		/// <summary>
		/// Returns the descriptor from the matching class's static GetDOMD_ method, using the same
		/// keys and order as CreateDocument. No instance of the class is created here, only the
		/// static call is made.
		/// </summary>
		public static DOMDObj GetMetaData(String DOName)
		{
			// As in the creation chain, each key must match exactly and the first match returns at
			// once; keep this list in step with CreateDocument when types are added or renamed.
			if (DOName.Equals("GoogleTranslator")) {
				return GoogleTranslator.GetDOMD_GoogleTranslator();
			}
			if (DOName.Equals("MicrosoftTranslator")) {
				return MicrosoftTranslator.GetDOMD_MicrosoftTranslator();
			}
			if (DOName.Equals("OggettoRTC")) {
				return OggettoRTC.GetDOMD_OggettoRTC();
			}
			if (DOName.Equals("Application")) {
				return Application.GetDOMD_Application();
			}
			if (DOName.Equals("CommandSet")) {
				return CommandSet.GetDOMD_CommandSet();
			}
			if (DOName.Equals("Command")) {
				return Command.GetDOMD_Command();
			}
			if (DOName.Equals("Indicator")) {
				return Indicator.GetDOMD_Indicator();
			}
			if (DOName.Equals("VisualStyle")) {
				return VisualStyle.GetDOMD_VisualStyle();
			}
			if (DOName.Equals("Timer")) {
				return Timer.GetDOMD_Timer();
			}
			if (DOName.Equals("Enum")) {
				return Enum.GetDOMD_Enum();
			}
			if (DOName.Equals("Constant")) {
				return Constant.GetDOMD_Constant();
			}
			if (DOName.Equals("ErrorMessage")) {
				return ErrorMessage.GetDOMD_ErrorMessage();
			}
			if (DOName.Equals("Folder")) {
				return Folder.GetDOMD_Folder();
			}
			if (DOName.Equals("Form")) {
				return Form.GetDOMD_Form();
			}
			if (DOName.Equals("Frame")) {
				return Frame.GetDOMD_Frame();
			}
			if (DOName.Equals("Panel")) {
				return Panel.GetDOMD_Panel();
			}
			if (DOName.Equals("PanelGroup")) {
				return PanelGroup.GetDOMD_PanelGroup();
			}
			if (DOName.Equals("PanelField")) {
				return PanelField.GetDOMD_PanelField();
			}
			if (DOName.Equals("Book")) {
				return Book.GetDOMD_Book();
			}
			if (DOName.Equals("MasterPage")) {
				return MasterPage.GetDOMD_MasterPage();
			}
			if (DOName.Equals("Report")) {
				return Report.GetDOMD_Report();
			}
			if (DOName.Equals("Section")) {
				return Section.GetDOMD_Section();
			}
			if (DOName.Equals("Box")) {
				return Box.GetDOMD_Box();
			}
			if (DOName.Equals("Span")) {
				return Span.GetDOMD_Span();
			}
			if (DOName.Equals("TabbedView")) {
				return TabbedView.GetDOMD_TabbedView();
			}
			if (DOName.Equals("Graph")) {
				return Graph.GetDOMD_Graph();
			}
			if (DOName.Equals("ButtonBar")) {
				return ButtonBar.GetDOMD_ButtonBar();
			}
			if (DOName.Equals("Tree")) {
				return Tree.GetDOMD_Tree();
			}
			if (DOName.Equals("TreeItem")) {
				return TreeItem.GetDOMD_TreeItem();
			}
			if (DOName.Equals("Subform")) {
				return Subform.GetDOMD_Subform();
			}
			if (DOName.Equals("Role")) {
				return Role.GetDOMD_Role();
			}
			if (DOName.Equals("RoleItem")) {
				return RoleItem.GetDOMD_RoleItem();
			}
			if (DOName.Equals("RTCUApplications")) {
				return RTCUApplications.GetDOMD_RTCUApplications();
			}
			if (DOName.Equals("RTCUCommandSet")) {
				return RTCUCommandSet.GetDOMD_RTCUCommandSet();
			}
			if (DOName.Equals("RTCUCommand")) {
				return RTCUCommand.GetDOMD_RTCUCommand();
			}
			if (DOName.Equals("RTCUIndicator")) {
				return RTCUIndicator.GetDOMD_RTCUIndicator();
			}
			if (DOName.Equals("RTCUVisualStyle")) {
				return RTCUVisualStyle.GetDOMD_RTCUVisualStyle();
			}
			if (DOName.Equals("RTCUTimer")) {
				return RTCUTimer.GetDOMD_RTCUTimer();
			}
			if (DOName.Equals("RTCUEnum")) {
				return RTCUEnum.GetDOMD_RTCUEnum();
			}
			if (DOName.Equals("RTCUConstant")) {
				return RTCUConstant.GetDOMD_RTCUConstant();
			}
			if (DOName.Equals("RTCUErrorMessage")) {
				return RTCUErrorMessage.GetDOMD_RTCUErrorMessage();
			}
			if (DOName.Equals("RTCUForm")) {
				return RTCUForm.GetDOMD_RTCUForm();
			}
			if (DOName.Equals("RTCUPanel")) {
				return RTCUPanel.GetDOMD_RTCUPanel();
			}
			if (DOName.Equals("RTCUPanelField")) {
				return RTCUPanelField.GetDOMD_RTCUPanelField();
			}
			if (DOName.Equals("RTCUPanelGroup")) {
				return RTCUPanelGroup.GetDOMD_RTCUPanelGroup();
			}
			if (DOName.Equals("RTCUTabbedView")) {
				return RTCUTabbedView.GetDOMD_RTCUTabbedView();
			}
			if (DOName.Equals("RTCUGraph")) {
				return RTCUGraph.GetDOMD_RTCUGraph();
			}
			if (DOName.Equals("RTCUButtonBar")) {
				return RTCUButtonBar.GetDOMD_RTCUButtonBar();
			}
			if (DOName.Equals("RTCUTrees")) {
				return RTCUTrees.GetDOMD_RTCUTrees();
			}
			if (DOName.Equals("RTCUTreeItem")) {
				return RTCUTreeItem.GetDOMD_RTCUTreeItem();
			}
			if (DOName.Equals("RTCUBook")) {
				return RTCUBook.GetDOMD_RTCUBook();
			}
			if (DOName.Equals("RTCUMastro")) {
				return RTCUMastro.GetDOMD_RTCUMastro();
			}
			if (DOName.Equals("RTCUBox")) {
				return RTCUBox.GetDOMD_RTCUBox();
			}
			if (DOName.Equals("RTCUSpan")) {
				return RTCUSpan.GetDOMD_RTCUSpan();
			}
			if (DOName.Equals("RTCUReport")) {
				return RTCUReport.GetDOMD_RTCUReport();
			}
			if (DOName.Equals("RTCUSection")) {
				return RTCUSection.GetDOMD_RTCUSection();
			}
			if (DOName.Equals("RTCUSubform")) {
				return RTCUSubform.GetDOMD_RTCUSubform();
			}

			// Reached only when no key matched. For the name "Foo" the message reads "ERR -100006:
			// [Foo] Classe Sconosciuta". The exception is the plain Exception type, so the code
			// -100006 is found only in the message text.
			throw new Exception("ERR " + (-100006) + ": [" + DOName + "] Classe Sconosciuta");
		}
	}
}
