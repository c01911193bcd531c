/*
 * Builds an ArcMap Help menu from command ProgIDs, and registers itself in ArcMap's MxCommandBars
 * category when it is COM-registered. The constructor calls isDisplayResolution once. When that
 * returns true, the Pay and Registration items are left out; otherwise they head the menu in their
 * own group. The check compares a value from AuthorizeManager.GetEncryption with one of two
 * sources: AuthorizeManager.GetDogEypn when GetDog reports true, or else the trimmed first line of
 * Resolution.txt in the application base directory.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ArcMapUI; 
using ESRI.ArcGIS.Framework;
using MelviRel.ToolBar.Help;

namespace MelviRel.ToolBar { 
    [Guid("b4705b3d-0234-4dfd-bdee-b39127e056ae")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Help")]
    public sealed class Helps : BaseMenu
    {
        #region Component Category Registration

        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }

        #region ArcGIS Component Category Registrar generated code

        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The doubled braces produce literal braces, so the key reads
            // HKEY_CLASSES_ROOT\CLSID\{guid}, the class key passed to MxCommandBars for category
            // registration.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Register(regKey);
        }

        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            // Removes the same CLSID key from the category, undoing what RegisterFunction added.
            MxCommandBars.Unregister(regKey);

        }

        #endregion
        #endregion

        public Helps()
        {
            // The check runs only during construction, so a change in authorization affects the
            // menu only the next time it is created.
            if (! isDisplayResolution())
            {
                base.AddItem("VelberixGisTile.ToolBar.Help.Pay"); 
                base.AddItem("VelberixGisTile.ToolBar.Help.Registration");
                // BeginGroup places a separator before the next item added.
                base.BeginGroup();
            }
            base.BeginGroup(); 
            base.AddItem("VelberixGisTile.ToolBar.Help.Help"); 
            base.AddItem("VelberixGisTile.ToolBar.Help.Problem");
            base.AddItem("VelberixGisTile.ToolBar.Help.VideoHelp");
            base.BeginGroup(); 
            base.AddItem("VelberixGisTile.ToolBar.Help.OfficialSite");
            base.AddItem("VelberixGisTile.ToolBar.Help.NewDaily");
            base.AddItem("VelberixGisTile.ToolBar.Help.ContactUs");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Help.GISSoftDown");
            base.AddItem("VelberixGisTile.ToolBar.Help.UserBBS");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Help.Update");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Help.About");

        }
        /// <summary>
        /// 判断是否需要显示付费，注册连接
        /// </summary>
        private bool isDisplayResolution() 
        {
            // Starts false, so any path that finds no match leaves Pay and Registration in the
            // menu.
            bool isDisplay = false;
            bool isDog = AuthorizeManager.GetDog();

            if (isDog)
            {
                string dogEyPn = AuthorizeManager.GetEncryption(AuthorizeType.DOGAuthorize);
                string dogContent = AuthorizeManager.GetDogEypn();
                // Uses exact ordinal string equality, so both values must match character for
                // character.
                if (dogEyPn == dogContent)
                {
                    isDisplay = true;
                }
            }
            else
            {
                string path = System.AppDomain.CurrentDomain.BaseDirectory;
                path += "Resolution.txt";

                if (System.IO.File.Exists(path))
                {
                    string path2 = System.AppDomain.CurrentDomain.BaseDirectory;
                    path2 += "Resolution.txt";
                    string regDogText1 = AuthorizeManager.GetEncryption(AuthorizeType.DOGAuthorize);

                    try
                    {
                        if (System.IO.File.Exists(path2))
                        {
                            System.IO.StreamReader sr = new System.IO.StreamReader(path2);
                            // If the file is empty, ReadLine returns null and Trim throws. The
                            // catch below then shows the exception text, and the method returns
                            // false.
                            string line = sr.ReadLine().Trim();
                            if (line == regDogText1)
                            {
                                isDisplay = true;
                            }
                            sr.Close();
                        }

                    }
                    catch (System.Exception error)
                    {
                        // A read error is shown to the user instead of being rethrown, so menu
                        // construction still finishes.
                        MessageBox.Show(error.ToString());
                    }
                }
            }
            return isDisplay;

        }
        public override string Caption
        {
            // The ampersand makes H the keyboard access key for this menu.
            get { return "帮助(&H)"; }
        }
        public override string Name
        {
            get { return "Help"; }
        }
    }    
}
