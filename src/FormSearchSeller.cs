namespace 간편_장부
{
    /// <summary>
    /// Picks a seller (매출처, table maechul) into FormMain.gridviewSellerString and
    /// gridviewSellerID.
    /// </summary>
    public class FormSearchSeller : FormSearchCustomer
    {
        public FormSearchSeller(FormMain formMain)
            : base("maechul", "매출처", (name, id) => { formMain.gridviewSellerString = name; formMain.gridviewSellerID = id; })
        {
        }
    }
}
