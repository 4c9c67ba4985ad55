using System;
using System.Windows.Forms;
using System.Xml;
using System.Collections.Generic;
using System.IO;
namespace WTM
{
    public class UserSettings
    {
        private string user_AppDataPath;
        private string common_files_path;
        private UserSettingsStruct user_Settings_Struct = new UserSettingsStruct();
        private List<ListViewItem> listViewItem_List;

        /// <summary>
        /// The program list file ships next to the executable and is copied into the common
        /// application data folder on each load.
        /// </summary>
        private string extensionFileName = "wzrwbauiba.wtm";
        public UserSettingsStruct User_Settings_Struct
        {
            get { return user_Settings_Struct; }
            set { user_Settings_Struct = value; }
        }

        public List<ListViewItem> ListViewItem_List
        {
            get { return listViewItem_List; }
            set { listViewItem_List = value; }
        }
        public  UserSettings()
        {
            user_Settings_Struct.File_extensions = new List<string>();
            user_Settings_Struct.Programs = new List<string>();
            user_Settings_Struct.ProgramTitles = new List<string>();
            user_Settings_Struct.Autostart = true;
           user_Settings_Struct.autostartBig = true;
            user_Settings_Struct.autostartMini = true;
          
            listViewItem_List = new List<ListViewItem>();
            // A trailing backslash is added so file names can be appended directly to the folder
            // path.
            user_AppDataPath = System.Windows.Forms.Application.UserAppDataPath + "\\";
            common_files_path = System.Windows.Forms.Application.CommonAppDataPath + "\\";
        }




        /// <summary>
        /// Saves the settings on the harddrive
        /// </summary>
	    public void saveSettings()
        {
            save();
        }

        /// <summary>
        /// Loads the settings from the harddrive
        /// </summary>
        public void loadSettings()
        {
            load();
        }

        /// <summary>
        /// Internal save function
        /// </summary>
        private void save()
        {
            try
            {
                Properties.Settings.Default.Save();
            }
            catch (Exception) { }
         
        }
        /// <summary>
        /// Internal load function
        /// </summary>
        private void load()
        {
            try
            {
                // The program list is loaded before the saved settings are reloaded; if the copy
                // or parse throws, the reload is skipped too.
                XML_LoadFile(extensionFileName);
                Properties.Settings.Default.Reload();
            }
            catch (Exception) { }
        }


       




       
        /// <summary>
        /// Internal Load xml Docuemnt based on the file name
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private XmlDocument XML_loadXmlDocument(string fileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                // The copy is opened for read and write, so it fails if the copy is read-only or
                // locked; any failure gives null instead of an exception.
                using (FileStream fs = new System.IO.FileStream(common_files_path + fileName, System.IO.FileMode.Open, FileAccess.ReadWrite))
                {
                    XmlTextReader reader = new XmlTextReader(fs);
                    // Clearing the resolver stops the reader from fetching external entities or
                    // DTDs named in the file.
                    reader.XmlResolver = null;

                    // load the Xml document with the XmlTextReader
                    reader.Read();

                    // load the XmlTextReader data into the XmlDocument
                    xmlDoc.Load(reader);
                    return xmlDoc;
                }
            }
            catch (Exception) { }
         
            return null;
        }
      
        /// <summary>
        /// Load the content of the xml file and parse it into XMLElements and stuff
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private bool XML_LoadFile(string fileName)
        {
            string fileToBeCopiedFromStart = Application.StartupPath+"\\" + fileName;
            // The copy overwrites an existing file, so edits to the copy in the data folder are
            // lost on every load. Hidden is cleared first, since a hidden file can't be overwritten.
            if (System.IO.File.Exists(common_files_path + fileName))
            {
                System.IO.File.SetAttributes(common_files_path + fileName, FileAttributes.Archive);
            }
            System.IO.File.Copy(fileToBeCopiedFromStart, common_files_path + fileName, true);
               
             // The copy is marked hidden, and setting the attributes this way also clears any
             // read-only flag it had.
             System.IO.File.SetAttributes(common_files_path + fileName, FileAttributes.Hidden|FileAttributes.Archive);
             XmlDocument xmlDoc_EXTENSIONSLIBRARY;
             try
             {
                 xmlDoc_EXTENSIONSLIBRARY = XML_loadXmlDocument(fileName);
             }
             catch (XmlException)
             {
                 return false;
             }
             catch (Exception)
             {
                 return false;
             }


            //Find the children. ie the PROGRAM elements
             try
             {
                 if (xmlDoc_EXTENSIONSLIBRARY != null)
                 {
                     // Every child is cast to XmlElement, so a comment or text node directly under
                     // the root throws and the method returns false.
                     foreach (XmlElement xmlElem in xmlDoc_EXTENSIONSLIBRARY.DocumentElement.ChildNodes)
                     {
                         switch (xmlElem.Name)//
                         {
                             case "PROGRAM":
                                 {
                                     //The attributes are tittle,PROGRAM_TITLE
                                     string text = xmlElem.Attributes["name"].Value;
                                     ListViewItem listViewItem = new ListViewItem(text);
                                     listViewItem.Name = xmlElem.Attributes["pTitle"].Value; //ATTRIBUTE PROGRAM_TITLE
                                     List<string> listOfInputData = new List<string>();

                                     foreach (XmlElement xmlElementInPROGRAM in xmlElem.ChildNodes)
                                     {
                                         // Each child's inner text is stored in document order, so
                                         // code reading the tag depends on the child order in the
                                         // file.
                                         listOfInputData.Add(xmlElementInPROGRAM.InnerText);
                                     }

                                     //Put the datalist of the program in the tag element of the ListViewItem
                                     listViewItem.Tag = listOfInputData;
                                     //Add the item to the list
                                     listViewItem_List.Add(listViewItem);
                                     break;
                                 }


                         }


                     }

                     //file loaded
                     return true;
                 }

             }
             catch (Exception) { }
            //error
            return false;
        }
        

        /// <summary>
        /// Returns the first PROGRAM element whose "name" exactly matches, or null when the file
        /// cannot be loaded or has no match.
        /// </summary>
        private XmlElement XML_getXmlElement(string fileName, string programName)
        {
            XmlDocument xmlDoc;
            try
            {
                xmlDoc = XML_loadXmlDocument(fileName);
            }
            catch (XmlException)
            {
                return null;
            }
            catch (System.Exception)
            {
                //Library does not exist try to find standard library
                return null;
            }
            try
            {
                //Find the children. ie the PROGRAM elements
                if (xmlDoc != null)
                {
                    foreach (XmlElement xmlElem in xmlDoc.DocumentElement.ChildNodes)
                    {
                        switch (xmlElem.Name)
                        {
                            case "PROGRAM":
                                {
                                    if (xmlElem.Attributes["name"].Value.Equals(programName))
                                    {
                                        //attribute pf xmlElem
                                        return xmlElem;
                                    }
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception) { }
            return null;
        }


    }
}
