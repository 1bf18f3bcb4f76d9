/*
 * Result row of a stored procedure, holding one VarChar(20) value under an empty column name; the
 * setter stores only a different value and raises no change events.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace ObdaVel.Infrastructure.Shared
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	public partial class sp_GenCodeResult
	{

	    #region Extensibility Method Definitions

	    #endregion

		private string _Column1;

		public sp_GenCodeResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_Column1", DbType="VarChar(20)")]
		public string Column1
		{
			get
			{
				return this._Column1;
			}
			set
			{
				if ((this._Column1 != value))
				{
				    this._Column1 = value;
				}
			}
		}
	}
}
