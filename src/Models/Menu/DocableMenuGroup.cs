using System;
using System.Collections.Generic;

namespace Tallenex.AppApi.v3_0_0.Models.Menu
{
    /// <summary>
    /// Menu grupės, de facto - Meniu_tabs. Cia visas kvantas DTO.
    /// </summary>
    [Serializable]
    public class DocableMenuGroup
    {
        /// <summary>
        /// Grupės pavadinimas ir Teksas.
        /// </summary>
        public MenuGroupDefinition Definition
        {
            get
            {
                return _Definition;
            }

            set
            {
                _Definition = value;
            }
        }
        /// <summary>
        /// Starts non-null, but its Name and Text stay null until assigned.
        /// </summary>
        private MenuGroupDefinition _Definition = new MenuGroupDefinition();

        /// <summary>
        /// Šios meniu tabų komandos.
        /// </summary>
        public List<DockableMenuItem> MenuItems
        {
            get
            {
                return _MenuItems;
            }

            set
            {
                _MenuItems = value;
            }
        }
        /// <summary>
        /// Starts empty, so a group with no commands has an empty list, not null.
        /// </summary>
        private List<DockableMenuItem> _MenuItems = new List<DockableMenuItem>();
    }

    /// <summary>
    /// Uses public fields rather than properties, unlike the other menu classes.
    /// </summary>
    [Serializable]
    public class MenuGroupDefinition
    {
        /// <summary>
        /// Grupės pavadinimas.
        /// </summary>
        public string Name;

        public string Text;
    }
}
