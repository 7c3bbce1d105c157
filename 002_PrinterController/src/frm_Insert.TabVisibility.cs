using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Printer.Controller
{
    public partial class frm_Insert : Form
    {
        private readonly List<TabPage> hiddenTabPages = new List<TabPage>();

        /// <summary>
        /// 
        /// Shows or hides the tab page with the specified title
        /// 
        /// </summary>
        /// 
        /// <param name="title">
        /// The exact title of the tab page to show or hide
        /// </param>
        /// 
        /// <param name="visible">
        /// Determines whether the tab page will show or hide
        /// </param>
        /// 
        void setTabVisibility(string title, bool visible)
        {

            // Each branch returns early based on whether a page named by title sits in
            // tbc_TextArrayStyle; pages hidden here are kept in hiddenTabPages so they can be
            // shown again.
            if (visible)
            {

                //check to see if the page is already visible
                if (tbc_TextArrayStyle.TabPages.Cast<TabPage>().Any(item => item.Text == title))
                {
                    return;
                }
                // Pages are matched by exact, case-sensitive Text; every page whose title matches
                // is affected, not just the first.
                foreach (TabPage page in hiddenTabPages.ToList())
                {
                    if (page.Text == title)
                    {
                        tbc_TextArrayStyle.TabPages.Add(page);
                        hiddenTabPages.Remove(page);
                        
                    }
                }
                
            }
            else
            {
                //check to see if the page is already hidden
                if (!tbc_TextArrayStyle.TabPages.Cast<TabPage>().Any(item => item.Text == title))
                {
                    return;
                }
                // The collection being looped over is also the one pages are removed from inside
                // the loop.
                foreach (TabPage page in tbc_TextArrayStyle.TabPages)
                {
                    if (page.Text == title)
                    {
                        tbc_TextArrayStyle.TabPages.Remove(page);
                        hiddenTabPages.Add(page);
                    }
                }
            }
        }

    }
}
