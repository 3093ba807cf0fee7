/*
 * Holds the categories of a property grid and a parallel list of their names. The grid is
 * categorized by default. CategoryNames does not follow changes to Categories by itself;
 * FillCatNames must be called after categories are added or removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace RCDesign
{
    [Serializable()]
    public class PropertyGrid
    {
        private List<String> categoryNames;
        private List<Category> categories;
        private string description;
        /// <summary>
        /// True after construction.
        /// </summary>
        private bool categorized;

        public List<String> CategoryNames
        {
            get { return categoryNames; }
            set { categoryNames = value; }
        }
        public List<Category> Categories
        {
            get { return categories; }
            set { categories = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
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
        /// Rebuilds the name list in category order. For example, categories "Layout" and "Font"
        /// give ["Layout", "Font"], and any old entries are dropped first.
        /// </summary>
        public void FillCatNames()
        {
            CategoryNames.Clear();
            foreach (Category c in categories)
            {
                CategoryNames.Add(c.CatName);
            }
        }

    }
}
