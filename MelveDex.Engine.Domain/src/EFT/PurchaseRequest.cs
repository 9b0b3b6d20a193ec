namespace MelveDex.Engine.Domain.EFT
{
    /// <summary>
    /// Adds entry-mode and gratuity flags to the base request; both are false unless set.
    /// </summary>
    public class PurchaseRequest : BaseRequest
    {
        /// <summary>
        /// Gets or sets a bool indicating if the transaction is entered manually or not (swiped).  If set to false (swipe) EMV chip card intiallization to occur on compatible PEDs.
        /// </summary>
        /// <value><c>true</c> if manual entry; otherwise, <c>false</c>.</value>
        public bool ManualEntry { get; set; }

		/// <summary>
        /// Gets or sets a value indicating whether to ask the user for a gratuity.
        /// </summary>
		public bool AskGratuity { get; set; }

    }
}
