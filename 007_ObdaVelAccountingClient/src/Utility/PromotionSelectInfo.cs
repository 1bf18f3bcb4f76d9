/*
 * Carries one promotion's data for display and selection: its id, name, description, date range,
 * optional amount, type, union type and a selection flag. Every property reads and writes its own
 * field, except IsGiamGia, which is computed from PromotionTypeId.
 */
using System;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client.Utility
{
	public class PromotionSelectInfo
	{
		/// <summary>
		/// Only this field gets an explicit start value; the dates otherwise default to
		/// DateTime.MinValue.
		/// </summary>
		private int _Id = 0;
		private string _Name;
		private string _Description;
		private DateTime _FromDate;
		private DateTime _ToDate;
		/// <summary>
		/// Nullable, so a missing amount (null) is kept apart from an amount of zero.
		/// </summary>
		private decimal? _Amount;
		private short _PromotionTypeId;
		private short _UnionType;
		private string _PromotionTypeName;
		public int Id { get { return _Id; } set { _Id = value; } }
		public string Name { get { return _Name; } set { _Name = value; } }
		public string Description { get { return _Description; } set { _Description = value; } }
		public DateTime FromDate { get { return _FromDate; } set { _FromDate = value; } }
		public DateTime ToDate { get { return _ToDate; } set { _ToDate = value; } }
		public decimal? Amount { get { return _Amount; } set { _Amount = value; } }
		public short PromotionTypeId { get { return _PromotionTypeId; } set { _PromotionTypeId = value; } }
		public short UnionType  { get { return _UnionType; } set { _UnionType = value; } }
		public string PromotionTypeName  { get { return _PromotionTypeName; } set { _PromotionTypeName = value; } }
		/// <summary>
		/// True only for type 1 or 2; any other value, including the default 0, gives false.
		/// </summary>
		public bool IsGiamGia { get { return PromotionTypeId == 1 || PromotionTypeId == 2; } } 
        private bool _isSelected;
        public bool IsSelected { get { return _isSelected; } set { _isSelected = value; } }
	}
}
