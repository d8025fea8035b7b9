using System.Collections.Generic;

namespace Welritra
{
    /// <summary>
    /// 分页查询结果实体
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PageList<T>
    {
        /// <summary>
        /// Pages are numbered from 1, as HasPrev shows. PageSize must be non-zero, or the division
        /// below throws DivideByZeroException.
        /// </summary>
        public PageList(int pageIndex, int pageSize, int totalCount, List<T> items)
        {
            Total = totalCount;
            PageSize = pageSize;
            PageIndex = pageIndex;
            Items = items;
            // Ceiling division, e.g. 25 records at 10 per page gives 3 pages. With 0 records
            // TotalPage is 0, so HasNext is false.
            TotalPage = Total % PageSize == 0
                ? Total / PageSize
                : Total / PageSize + 1;
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int Total { get; }

        /// <summary>
        /// 查询结果集
        /// </summary>
        public List<T> Items { get; }

        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize { get; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageIndex { get; }

        /// <summary>
        /// 总页码
        /// </summary>
        public int TotalPage { get; }

        /// <summary>
        /// 是否有上一页
        /// </summary>
        public bool HasPrev => PageIndex > 1;

        /// <summary>
        /// 是否有下一页
        /// </summary>
        public bool HasNext => PageIndex < TotalPage;
    }
}
