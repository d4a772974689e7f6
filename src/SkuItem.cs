/*
 * Pairs a SKU code with a readable description in a small value type, and always returns the code
 * lower-cased.
 */
namespace Certes.AuctionIntelligence.Common
{
	#region SkuItem Struct
	public struct SkuItem
	{
		#region Private Fields
		private string	_skuId;
		private string	_skuDescription;
		#endregion

        #region Public Constructor(s)
		public SkuItem(string id, string description)
		{
			_skuId			= id;
			_skuDescription	= description;
		}
		#endregion

		#region Public Properties
		public string SkuId
		{
			// Lower-cases on every read, so "AI1S" reads as "ai1s"; on a default SkuItem, where
			// _skuId is null, reading this throws.
			get { return _skuId.ToLower();}
			set { _skuId = value;}
		}

		public string SkuDescription
		{
			get { return _skuDescription;}
			set { _skuDescription = value;}
		}
		#endregion

        #region Overrides
        public override string ToString()
        {
            // For example, this gives "Standard Subscription - ai1s".
            return SkuDescription + " - " + SkuId;
        }
        #endregion
    }
	#endregion
}
