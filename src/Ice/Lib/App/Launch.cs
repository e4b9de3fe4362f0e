namespace Ice.Lib.App
{
	public class Launch : Ice.Lib.Framework.EpiBaseLaunch 
	{
		protected override void InitializeLaunch() 
		{
			// Create the transaction first, since the form below is constructed with it.
			lTrans = new Erp.UI.App.PackClssEntry.Transaction(this);
			lForm = new Erp.UI.App.PackClssEntry.PackClssForm(lTrans);
    	}
	}
}
