/*
 * Runs a set of sync observers in one pass. Observers are registered once each and then called in
 * registration order when DoJob runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galaxy.Jobs.Providers.Msg
{
    public class MsgSynchronizer
    {
        private List<AbstractSynObserver> observerList = new List<AbstractSynObserver>();

        public void AddObserver(AbstractSynObserver observer)
        {
            // Duplicates are detected with the default equality of List.Contains, so an observer
            // is only registered once.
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
            // Adding or removing an observer from inside SynData during this loop changes the list
            // and makes the enumeration throw.
            foreach (AbstractSynObserver observer in observerList)
            {
                observer.SynData();
            }
        }
    }
}
