using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>Một cột của lưới tìm kiếm.</summary>
    public class SearchColumn
    {
        public string FieldName { get; set; }
        public string Header { get; set; }
        public Type DataType { get; set; }
    }

    /// <summary>Một dòng chọn được trong lưới tìm kiếm.</summary>
    public class BaseSelectItem
    {
        public bool IsSelected { get; set; }
    }

    /// <summary>Một câu tìm kiếm đã dựng sẵn.</summary>
    public interface ISearchBill
    {
        IList<BaseSelectItem> Run();
    }

    /// <summary>Tìm trên bảng TEntity: lọc, chọn thành dòng hiển thị rồi sắp xếp.</summary>
    public class SearchBill<TEntity> : ISearchBill where TEntity : class, new()
    {
        private readonly Expression<Func<TEntity, bool>> _where;
        private readonly Expression<Func<TEntity, BaseSelectItem>> _select;
        private readonly Func<BaseSelectItem, object> _orderBy;

        public SearchBill(Expression<Func<TEntity, bool>> where, Expression<Func<TEntity, BaseSelectItem>> select, Func<BaseSelectItem, object> orderBy)
        {
            _where = where;
            _select = select;
            _orderBy = orderBy;
        }

        public IList<BaseSelectItem> Run()
        {
            using (var ERP = ERPSystem.CreateInstance())
            {
                var rows = ERP.GetTable<TEntity>().Where(_where).Select(_select).ToList();
                return (_orderBy == null ? rows : rows.OrderBy(_orderBy).ToList());
            }
        }
    }
}
