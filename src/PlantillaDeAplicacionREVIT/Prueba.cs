/*
 * Provides a stateless class with a single method that returns a constant greeting.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;

namespace PlantillaDeAplicacionREVIT
{
    public class Prueba
    {
        public string canta()
        {
            // Returns the same literal on every call and touches no Revit objects.
            return "Hola, mundo.";
        }
    }
}
