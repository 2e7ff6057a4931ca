/*
 * Serializable top-level menu DTO that holds the list of DocableMenuGroup entries.
 */
using System;
using System.Collections.Generic;

namespace Tallenex.AppApi.v3_0_0.Models.Menu
{
    

    [Serializable]
    public class DocableMenu
    {
        /// <summary>
        /// Šios programos Meniu grupės. DTO
        /// </summary>
        public List<DocableMenuGroup> MenuGroups
        {
            get
            {
                return _MenuGroups;
            }

            set
            {
                _MenuGroups = value;
            }
        }
        /// <summary>
        /// Starts as an empty list so MenuGroups is non-null until the setter assigns another
        /// value, which may be null.
        /// </summary>
        List<DocableMenuGroup> _MenuGroups = new List<DocableMenuGroup>();
    }
}
