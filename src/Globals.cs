/*
 * Holds process-wide references for the Word add-in: the add-in instance, the Word application
 * factory and the ribbon collection, all in static fields shared by every caller. ThisAddIn and
 * Factory can each be assigned only once, and the ribbon collection is built lazily from Factory,
 * so Factory must be set before Ribbons is first read.
 */
namespace SolvaNor
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Office = Microsoft.Office.Core;
    using Word = Microsoft.Office.Interop.Word;


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
    internal sealed class Globals
    {

        private static global::SolvaNor.ThisAddIn _ThisAddIn;

        private static Microsoft.Office.Tools.Word.ApplicationFactory _factory;

        private static global::SolvaNor.ThisRibbonCollection _ThisRibbonCollection;

        /// <summary>
        /// The private constructor blocks instances, so the class is used only through its static
        /// members.
        /// </summary>
        private Globals()
        {
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        internal static global::SolvaNor.ThisAddIn ThisAddIn
        {
            get
            {
                return Globals._ThisAddIn;
            }
            set
            {
                // Set-once rule: a value is stored only while the field is still null, and any
                // later assignment throws NotSupportedException.
                if ((Globals._ThisAddIn == null))
                {
                    Globals._ThisAddIn = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        internal static Microsoft.Office.Tools.Word.ApplicationFactory Factory
        {
            get
            {
                return Globals._factory;
            }
            set
            {
                // Same set-once rule as ThisAddIn.
                if ((Globals._factory == null))
                {
                    Globals._factory = value;
                }
                else
                {
                    throw new System.NotSupportedException();
                }
            }
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        internal static global::SolvaNor.ThisRibbonCollection Ribbons
        {
            get
            {
                // The first read builds the collection from Factory's ribbon factory and caches
                // it, and later reads return that same instance.
                if ((Globals._ThisRibbonCollection == null))
                {
                    Globals._ThisRibbonCollection = new global::SolvaNor.ThisRibbonCollection(Globals.Factory.GetRibbonFactory());
                }
                return Globals._ThisRibbonCollection;
            }
        }
    }
}
