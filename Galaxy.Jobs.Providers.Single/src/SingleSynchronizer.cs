/*
 * Keeps a list of distinct observers and, on DoJob, calls SynData on each in the order they were
 * added; adding a duplicate or removing an absent observer does nothing.
 */
using System;
using System.Collections.Generic;
namespace Galaxy.Jobs.Providers.Single
{
	public class SingleSynchronizer
	{
		private List<AbstractSynObserver> observerList = new List<AbstractSynObserver>();
		public void AddObserver(AbstractSynObserver observer)
		{
			if (!observerList.Contains(observer))
			{
				observerList.Add(observer);
			}
		}

		public void RemoveObserver(AbstractSynObserver observer)
		{
			if (observerList.Contains(observer))
			{
				observerList.Remove(observer);
			}
		}
		
		public void DoJob()
		{
			// Observers must not add or remove observers from inside SynData, because changing a
			// List while foreach enumerates it throws InvalidOperationException.
			foreach (AbstractSynObserver observer in observerList)
			{
				observer.SynData();
			}
		}
	}
}
