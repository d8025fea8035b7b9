/*
 * Effect carries an integer type and two integer parameters, all publicly settable.
 */
using Welritra;

public class Effect
{
	public int type {get; set;}
	public int param1 {get; set;}
	public int param2 {get; set;}
}
