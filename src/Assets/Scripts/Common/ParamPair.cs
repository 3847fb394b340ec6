namespace Assets.Scripts.Common
{
    /// <summary>
    /// Two values handed on together.
    /// </summary>
    public struct ParamPair<T1, T2>
    {
        public T1 First;

        public T2 Second;

        public ParamPair(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }
    }
}
