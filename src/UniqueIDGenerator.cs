using System.Threading;

namespace Smart.Blazor
{
    /// <summary>
    /// Hands out tokens that are unique in the process; element ids are "Smart" + token.
    /// </summary>
    public class UniqueIDGenerator
    {
        public static readonly UniqueIDGenerator Instance = new UniqueIDGenerator();
        private long counter;

        private UniqueIDGenerator()
        {
        }

        public string Generate
        {
            get
            {
                return Interlocked.Increment(ref counter).ToString();
            }
        }
    }
}
