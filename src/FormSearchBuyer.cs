namespace 간편_장부
{
    /// <summary>
    /// Picks a buyer (매입처, table maeip) into FormMain.gridviewBuyerString and gridviewBuyerID.
    /// </summary>
    public class FormSearchBuyer : FormSearchCustomer
    {
        public FormSearchBuyer(FormMain formMain)
            : base("maeip", "매입처", (name, id) => { formMain.gridviewBuyerString = name; formMain.gridviewBuyerID = id; })
        {
        }
    }
}
