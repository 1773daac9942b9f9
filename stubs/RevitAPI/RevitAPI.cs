// Revit's stand-in: the API types that the add-in uses, and a Main that plays Revit.
using System;
using System.Collections.Generic;
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }

    public class TransactionAttribute(TransactionMode mode) : Attribute
    {
        public TransactionMode Mode => mode;
    }
}

namespace Autodesk.Revit.DB
{
    public record XYZ(double X, double Y, double Z);
    public record Reference(int ElementNumber);
    public record Element;
    public record Group(GroupType GroupType, XYZ Point) : Element;
    public class GroupType { }
    public class ElementSet { }

    public class Document(params Element[] elements)
    {
        public List<Element> Elements { get; } = [.. elements];
        public Document Create => this;
        public Element GetElement(Reference reference) => Elements[reference.ElementNumber];
        public void PlaceGroup(XYZ point, GroupType groupType) => Elements.Add(new Group(groupType, point));
    }

    public record Transaction(Document Document)
    {
        /// <summary>
        /// Start does nothing in this stub, unlike Revit, which opens a transaction that must be
        /// active before the model can change; here edits apply at once.
        /// </summary>
        public void Start(string name) { }
        public void Commit() { }
    }

    namespace Events { class Unused; }
    namespace Structure { class Unused; }
    namespace Architecture { class Unused; }
}

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded, Failed }
    public record ExternalCommandData(UIApplication Application);
    public record UIApplication(UIDocument ActiveUIDocument);

    public record UIDocument(Document Document)
    {
        public Selection.Selection Selection { get; } = new();
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public static class Revit
    {
        public static Document OpenModel() => new Document(new Element(), new Group(new GroupType(), new XYZ(0, 0, 0)));

        public static Result Run(IExternalCommand command, Document document, ref string message) =>
            command.Execute(new ExternalCommandData(new UIApplication(new UIDocument(document))), ref message, new ElementSet());

        public static void Main(string[] args)
        {
            Document document = OpenModel();
            string message = "";
            Console.WriteLine(Run((IExternalCommand)Assembly.LoadFrom(args[0]).CreateInstance(args[1]), document, ref message) + " " + message);
            for (int number = 0; number < document.Elements.Count; number++)
            {
                Console.WriteLine(number + " " + document.Elements[number]);
            }
        }
    }

    namespace Events { class Unused; }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType { Element }

    public class Selection
    {
        /// <summary>
        /// Reads an element index from the console instead of letting the user pick in a view, and
        /// ignores objectType.
        /// </summary>
        public Reference PickObject(ObjectType objectType, string statusPrompt)
        {
            Console.WriteLine(statusPrompt);
            return new Reference(int.Parse(Console.ReadLine()));
        }

        public XYZ PickPoint(string statusPrompt)
        {
            Console.WriteLine(statusPrompt);
            double[] coordinates = Array.ConvertAll(Console.ReadLine().Split(' '), double.Parse);
            return new XYZ(coordinates[0], coordinates[1], coordinates[2]);
        }
    }
}

namespace Autodesk.Revit.ApplicationServices { class Unused; }
