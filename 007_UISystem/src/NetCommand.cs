/*
 * Serves as the base for command handlers: the constructor calls addListens, and dispose calls
 * removeListens.
 */
using UnityEngine;


public abstract class NetCommand
{
	public abstract void addListens();
	
	public abstract void removeListens();
	
	public NetCommand()
	{
		addListens();
	}
	
	public void execute()
	{
	}

	public void dispose()
	{
		removeListens();
	}
}
