namespace momo.cs
{
    /// <summary>
    /// Marks a type whose instances are plain values, like a C# struct.
    /// </summary>
    public interface IStruct<T>
    {
    }
}
