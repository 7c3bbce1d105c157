using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Printer.Controller
{
    public partial class frm_Insert : Form
    {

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

            // Each branch returns early based on whether pa_Landr1 or pa_Landr2 sits in
            // tabControl1, not on the page named by title, so the title is only used for the add
            // or remove that follows.
            if (visible)
            {

                //check to see if the page is already visible
                if (tabControl1.TabPages.IndexOf(tabControl1.TabPages.Cast<TabPage>().AsEnumerable().FirstOrDefault(item => item == pa_Landr1)) > -1)
                {
                    return;
                }
                // Pages are matched by exact, case-sensitive Text; every page whose title matches
                // is affected, not just the first.
                foreach (TabPage page in tbc_TextArrayStyle.TabPages)
                {
                    if (page.Text == title & tbc_TextArrayStyle.TabPages.IndexOf(tbc_TextArrayStyle.TabPages.Cast<TabPage>().FirstOrDefault(item => item == page)) == -1)
                    {
                        tbc_TextArrayStyle.TabPages.Add(page);
                        
                    }
                }
                
            }
            else
            {
                //check to see if the page is already hidden
                if (tabControl1.TabPages.IndexOf(tabControl1.TabPages.Cast<TabPage>().AsEnumerable().FirstOrDefault(item => item == pa_Landr2)) == -1)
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
                    }
                }
            }
        }

    }
}
