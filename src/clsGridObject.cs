/*
 * Keeps connection, error-log and SQL helper objects and stores a ListView handed over by a form
 * for later use.
 */
using System.Windows.Forms;


namespace DalneZa
{
    class clsGridObject
    {
        private const string CLASS_NAME = "clsGridObject";
        clsConnect oConect;
        clsErr cErr;
        clsPublicSQL cSQL;

        /// <summary>
        /// Static, so the ListView set through any instance is shared by every instance.
        /// </summary>
        private static ListView moListView;


        public clsGridObject()
        {
            this.oConect = new clsConnect();
            this.cErr = new clsErr();
            this.cSQL = new clsPublicSQL();        
        }



        public void SetObjectForm(ListView oListView)
        {

            moListView = oListView; 

        }

    }
}
