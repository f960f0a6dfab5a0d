namespace StressTest
{
    /// <summary>
    /// One test run: a row of the CSV report.
    /// </summary>
    public class TestEntity
    {
        public string TestName { get; set; }

        public int TradeCount { get; set; }

        public int TestCount { get; set; }

        public long TestTime { get; set; }

        public string Result { get; set; }
    }
}
