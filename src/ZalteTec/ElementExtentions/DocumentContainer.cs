using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ZalteTec.ElementExtentions
{
    /// <summary>
    /// The UI document that a command works in, with the project document behind it.
    /// </summary>
    public class DocumentContainer
    {
        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
            CurrentProjectDocument = uiDoc.Document;
        }

        public UIDocument UiDoc { get; }
        public Document CurrentProjectDocument { get; }
    }
}
