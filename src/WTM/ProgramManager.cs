using System;
using System.Collections.Generic;

namespace WTM
{
    /// <summary>
    /// Håller ihop dokumentet, inställningarna, tidtagningen och vyerna.
    /// </summary>
    public class ProgramManager
    {
        private DocumentBL document_Bl;
        public DocumentBL Document_Bl
        {
            get { return document_Bl; }
        }

        private UserSettings options_Settings;
        public UserSettings Options_Settings
        {
            get { return options_Settings; }
        }

        private TimeRegisterHandler time_Register_Handler;
        public TimeRegisterHandler Time_Register_Handler
        {
            get { return time_Register_Handler; }
        }

        private List<ViewControl> view_Children;
        /// <summary>
        /// [0] filvyn, [1] mappvyn och [2] statusvyn. Vyerna skapas vid första anropet, när
        /// Program.Program_Manager är satt och inställningarna (språket) är laddade.
        /// </summary>
        public List<ViewControl> View_Children
        {
            get
            {
                if (view_Children == null)
                {
                    view_Children = new List<ViewControl>();
                    view_Children.Add(new FileView(document_Bl));
                    view_Children.Add(new FolderView(document_Bl));
                    view_Children.Add(new StatusView(document_Bl));
                }
                return view_Children;
            }
        }

        public bool isWTMMinimized = false;

        public event OptionsChangedEventHandler OptionsChanged;

        public ProgramManager()
        {
            document_Bl = new DocumentBL();
            options_Settings = new UserSettings();
            time_Register_Handler = new TimeRegisterHandler(document_Bl, options_Settings);
        }

        public void loadSettings()
        {
            options_Settings.loadSettings();
        }

        /// <summary>
        /// Laddar dokumentet, lägger till filer som kommit till i de bevakade mapparna medan
        /// programmet var avstängt och startar bevakningen och tidtagningen.
        /// </summary>
        public bool loadTimes()
        {
            // FileView bygger sin lista med filändelser innan dokumentet laddas, så att filvyn
            // visar filerna redan när dokumentet första gången fyller vyerna.
            OnOptionsChanged();
            FunctionResult result = document_Bl.Load();
            if (result.Function_result != Result.SUCCESS)
            {
                return false;
            }
            document_Bl.searchAndAddFoldersAndFiles();
            time_Register_Handler.start();
            return true;
        }

        public void closing()
        {
            document_Bl.Save();
            options_Settings.saveSettings();
        }

        public void openFile(String path)
        {
            document_Bl.openFile(path);
        }

        public void OnOptionsChanged()
        {
            if (OptionsChanged != null)
            {
                OptionsChanged(this, EventArgs.Empty);
            }
        }
    }
}
