/*
 * Caches opened ChannelFactory instances per binding name and address. It also closes client
 * channels, aborting them when closing fails with a timeout or communication error.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Galaxy.WCF.Common {
	static class WCFClientHelper {
		public static ChannelFactory<TChannel> GetFactory<TChannel>(Binding myBinding, string endpointaddressuri) {
			// Two bindings with the same name but different settings map to the same key and so
			// share one factory.
			string channelFactoryKey = myBinding.Name + endpointaddressuri;
			if (cfh.ContainsKey(channelFactoryKey)) {
				return cfh[channelFactoryKey] as ChannelFactory<TChannel>;
			}
			// Checking again inside the lock stops two threads from each creating and opening a
			// factory for the same key.
			lock (cfh) {
				if (cfh.ContainsKey(channelFactoryKey)) {
					return cfh[channelFactoryKey] as ChannelFactory<TChannel>;
				}
				EndpointAddress myEndpointAddress = new EndpointAddress(endpointaddressuri);
				ChannelFactory<TChannel> myChannelFactory = new ChannelFactory<TChannel>(myBinding, myEndpointAddress);
				myChannelFactory.Open();
				cfh[channelFactoryKey] = myChannelFactory;
				return myChannelFactory;
			}
		}

		public static void CloseClientChannel(object obj) {
			IClientChannel client = null;
			try {
				client = (IClientChannel)obj;
				client.Close();
			} catch (Exception ex) {
				if (ex is TimeoutException || ex is CommunicationException) {
					client.Abort();
				}
			}
		}

		static Dictionary<string, ChannelFactory> cfh = new Dictionary<string, ChannelFactory>();
	}
}
