/*
 * Internal contract whose implementers expose a CatLogger through Logger().
 */
namespace braredex.util
{
    interface ICatLogger
    {
        CatLogger Logger();
    }
}
