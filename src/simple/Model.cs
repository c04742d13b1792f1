/*
 * Maps an item record to a database table through Castle ActiveRecord attributes, and offers
 * static helpers that load every row or one row by its key. The constructor gives an unsaved item
 * ID 0, an empty name and a zero price.
 */
using System;
using Castle.ActiveRecord;

namespace Model
{
	[ActiveRecord]
	public class Items : ActiveRecordBase
	{
		#region Private Field Variables
		private int intItemID;
		private string strItemName;
		private decimal decimalItemPrice;
		#endregion Private Field Variables

		#region Constructors
		public Items()
		{
			this.intItemID = 0;
			this.strItemName = string.Empty;
			this.decimalItemPrice = decimal.Zero;
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// The key is stored in the column named ID and filled from a database sequence.
		/// </summary>
		[PrimaryKey(PrimaryKeyType.Sequence, "ID")]
		public int ItemID
		{
			get { return intItemID; }
			set { intItemID = value; }
		}
 
		[Property]
		public string ItemName
		{
			get { return strItemName; }
			set { strItemName = value; }
		}
 
		// If the columnname is different from the accessor you can define it like so:
		[Property("Price")]
		public decimal ItemPrice
		{
			get { return decimalItemPrice; }
			set { decimalItemPrice = value; }
		}
		#endregion Properties

		#region Public Methods
		public static Array GetAllItems()
		{
			// FindAll returns an untyped Array, so callers must cast each element to Items.
			return ActiveRecordBase.FindAll(typeof(Items));
		}
 
		public static Items GetItemsByID(int ID)
		{
			// The cast is needed because FindByPrimaryKey returns a plain object.
			return (Items)ActiveRecordBase.FindByPrimaryKey(
				typeof(Items), ID);
		}
		#endregion Public Methods
	}
}
