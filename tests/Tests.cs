/*
 * Runs add-in commands through the stub Revit host, scripting the user's picks through console
 * input, then checks the Result, message and element list.
 */
using System;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace PlantillaDeAplicacionREVIT
{
    [TestClass]
    public class Tests
    {
        [TestMethod]
        public void CantaGreets()
        {
            Assert.AreEqual("Hola, mundo.", new Prueba().canta());
        }

        [TestMethod]
        public void PlacesACopyOfThePickedGroupAtThePickedPoint()
        {
            Document document = Revit.OpenModel();
            string message = "";
            // Index 1 picks the opened model's group, and 7 8 9 gives the point for the copy.
            Console.SetIn(new StringReader("1\n7 8 9\n"));
            Assert.AreEqual(Result.Succeeded, Revit.Run(new CodeSamples(), document, ref message));
            Assert.AreEqual(new Group(((Group)document.Elements[1]).GroupType, new XYZ(7, 8, 9)), document.Elements[2]);
        }

        [TestMethod]
        public void FailsWhenThePickedElementIsNotAGroup()
        {
            Document document = Revit.OpenModel();
            string message = "";
            // Index 0 picks the plain Element, and a count of 2 shows nothing was placed.
            Console.SetIn(new StringReader("0\n"));
            Assert.AreEqual(Result.Failed, Revit.Run(new CodeSamples(), document, ref message));
            Assert.AreEqual("The selected element is not a group.", message);
            Assert.AreEqual(2, document.Elements.Count);
        }
    }
}
