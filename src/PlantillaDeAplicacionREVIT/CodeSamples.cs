#region Namespaces
using System.Linq;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;
#endregion

namespace PlantillaDeAplicacionREVIT
{
    [Transaction(TransactionMode.Manual)]
    public class CodeSamples : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Get two needed objects from ExternalCommandData object
            // -- the UIApplication object which holds the Revit UI related items
            // -- The Document object which holds the Revit model data
            UIApplication app = commandData.Application;
            Document doc = app.ActiveUIDocument.Document;

            // Select a group
            Reference r = null;
            Autodesk.Revit.UI.Selection.Selection sel = app.ActiveUIDocument.Selection;
            // Any element can be picked here; whether it is a group is checked below.
            r = sel.PickObject(Autodesk.Revit.UI.Selection.ObjectType.Element, "Please select a group");

            Element e = doc.GetElement(r);
            // The cast gives null for non-group elements, which ends the command as failed.
            Group grp = e as Group;
            if (grp == null)
            {
                message = "The selected element is not a group.";
                return Result.Failed;
            }

            // Pick a point to place group
            XYZ pt = sel.PickPoint("Please pick a point to place group");

            // Place a group into current project
            Transaction trans = new Transaction(doc);
            trans.Start("Lab");
            // A new instance of the picked group's type is placed at the point, inside the open
            // transaction.
            doc.Create.PlaceGroup(pt, grp.GroupType);
            trans.Commit();

            return Result.Succeeded;
        }
    }
}
