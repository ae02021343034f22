/*
 * Empty abstract base for DataInfo, with only a protected constructor.
 */
namespace ModelInsideData {
    public abstract class BaseClass
    {
        protected BaseClass() {
        }
    }
}
