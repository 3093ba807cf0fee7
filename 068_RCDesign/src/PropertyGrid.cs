/*
 * Serializable container of Category objects plus a separate list of their names; Categorized
 * defaults to true and Description stays null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RCDesign
{
    [Serializable]
    public class PropertyGrid
    {
        private List<string> categoryNames;

        public List<string> CategoryNames
        {
            get { return categoryNames; }
            set { categoryNames = value; }
        }

        private List<Category> categories;

        public List<Category> Categories
        {
            get { return categories; }
            set { categories = value; }
        }

        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private bool categorized;

        public bool Categorized
        {
            get { return categorized; }
            set { categorized = value; }
        }

        public PropertyGrid()
        {
            categories = new List<Category>();
            CategoryNames = new List<string>();
            categorized = true;
        }

        /// <summary>
        /// Rebuilds CategoryNames from scratch in Categories order, keeping duplicates and null
        /// names; for example, categories Layout then Appearance give [Layout, Appearance]. Call it
        /// again after editing Categories, because neither the Categories setter nor list edits
        /// update the names.
        /// </summary>
        public void FillCatNames() 
        {
            CategoryNames.Clear();
            foreach (Category ct in categories)
            {
                CategoryNames.Add(ct.CatName);
            }
        }
    }
}
