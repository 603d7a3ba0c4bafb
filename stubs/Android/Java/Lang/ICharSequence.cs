/*
 * Stand-in for Java.Lang.ICharSequence of Mono.Android: a Java text, read with ToString().
 */
namespace Java.Lang
{
    public interface ICharSequence
    {
        string ToString();
    }
}
