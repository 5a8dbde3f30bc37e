/*
 * Base types numbered implicitly from TIME at 0 to DEFAULT at 4, in declaration order.
 */
namespace qualelia.nordaVo
{
	public enum XBaseType:int {TIME,LENGTH,FREQUENCY,INVLENGTH,DEFAULT};
}
