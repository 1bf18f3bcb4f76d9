namespace ObdaVel.Accounting.Client.Entities
{
    /// <summary>
    /// Một cặp khóa và số lượng (vd. đối tượng giảm giá và số chương trình áp cho nó).
    /// </summary>
    public class rv<TKey, TCount>
    {
        public rv(TKey key, TCount count)
        {
            Key = key;
            Count = count;
        }

        public TKey Key { get; set; }
        public TCount Count { get; set; }
    }
}
