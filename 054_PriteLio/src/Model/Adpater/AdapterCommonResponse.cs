/*
 * Serializable holder for a session identifier and an error reason; both properties store and
 * return values as given, including null.
 */
namespace Model.Adpater
{
    [System.Serializable]
    public class AdapterCommonResponse
    {
        private string sessionId;

        private string errorReason;

        public string sId
        {
            get => sessionId;
            set => sessionId = value;
        }

        public string errR
        {
            get => errorReason;
            set => errorReason = value;
        }
    }
}
