/*
 * Keeps a map from toolbar names to view types and shows or hides those views in the Prism region
 * named "MainToolbarRegion". Register must come first. It records the name and registers the type
 * in the Unity container as transient, so each Display resolves a new instance and adds it to the
 * region under that name. Remove finds the view by the same name and takes it out of the region.
 * The map entry stays, so the toolbar can be displayed again. Errors raised while working with the
 * region go to the error handling service instead of propagating.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Prism.Regions;
using CommonServiceLocator;
using Unity;
using Unity.Lifetime;

using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.Diagnostics;

namespace MisaDex.Core
{
	/// <summary>
	/// Manages toolbar displaying
	/// </summary>
	internal class ToolBarManager : IToolBarService
	{
		private IDictionary<string, Type> _toolBars;



		public ToolBarManager()
		{
			_toolBars = new Dictionary<string, Type>();
		}



		/// <summary>
		/// Register toolbar view
		/// </summary>
		/// <param name="toolBarViewName"></param>
		/// <param name="type"></param>
		public void Register(string toolBarViewName, Type type)
		{
			LoggingBase.Log(MisaDex.Infrastructure.Diagnostics.LoggingTag.CoreToolBarManager, String.Format("Registering '{0}'...", toolBarViewName), ConsoleColor.Gray);
			// A second Register with the same name throws, so the container registration and the
			// map entry happen once per name.
			if (!_toolBars.ContainsKey(toolBarViewName))
			{
				ServiceLocator.Current.GetInstance<IUnityContainer>().RegisterType(typeof(object), type, new TransientLifetimeManager());
				_toolBars.Add(toolBarViewName, type);
			}
			else
			{
				throw new Exception(String.Format("'{0}' is already registered!", toolBarViewName));
			}
			LoggingBase.Log(MisaDex.Infrastructure.Diagnostics.LoggingTag.CoreToolBarManager, String.Format("'{0}' registered.", toolBarViewName), ConsoleColor.Gray);
		}



		/// <summary>
		/// Display the toolbar
		/// </summary>
		/// <param name="toolBarViewName"></param>
		public void Display(string toolBarViewName)
		{
			LoggingBase.Log(MisaDex.Infrastructure.Diagnostics.LoggingTag.CoreToolBarManager, String.Format("Request to display '{0}'.", toolBarViewName), ConsoleColor.Gray);
			if (!_toolBars.ContainsKey(toolBarViewName))
			{
				// Unregistered names are ignored without an error, and no "displayed" line is
				// logged.
				return;
			}
			try
			{
				IRegion region = ServiceLocator.Current.GetInstance<IRegionManager>().Regions["MainToolbarRegion"];
				IUnityContainer container = ServiceLocator.Current.GetInstance<IUnityContainer>();
				// The name is also used as the region view name, which is what lets Remove find
				// this instance later through GetView.
				region.Add(container.Resolve(_toolBars[toolBarViewName]), toolBarViewName);
			}
			catch (Exception ex)
			{
				ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true, false);
			}
			// This is logged even when the region call failed and the error was handled above.
			LoggingBase.Log(MisaDex.Infrastructure.Diagnostics.LoggingTag.CoreToolBarManager, String.Format("'{0}' displayed.", toolBarViewName), ConsoleColor.Gray);
		}



		/// <summary>
		/// Remove the toolbar
		/// </summary>
		/// <param name="toolBarViewName"></param>
		public void Remove(string toolBarViewName)
		{
			// Unlike Display, an unknown name returns before anything is logged.
			if (!_toolBars.ContainsKey(toolBarViewName))
			{
				return;
			}
			LoggingBase.Log(MisaDex.Infrastructure.Diagnostics.LoggingTag.CoreToolBarManager, String.Format("Request to remove '{0}'.", toolBarViewName), ConsoleColor.Gray);
			try
			{
				IRegion region = ServiceLocator.Current.GetInstance<IRegionManager>().Regions["MainToolbarRegion"];
				IUnityContainer container = ServiceLocator.Current.GetInstance<IUnityContainer>();
				// GetView gives null when the toolbar is not currently in the region, so removing
				// a hidden toolbar does nothing.
				object toolBar = region.GetView(toolBarViewName);
				if (toolBar != null)
				{
					region.Remove(toolBar);
				}
			}
			catch (Exception ex)
			{
				ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, null, null, true, false);
			}
			LoggingBase.Log(MisaDex.Infrastructure.Diagnostics.LoggingTag.CoreToolBarManager, String.Format("'{0}' removed.", toolBarViewName), ConsoleColor.Gray);
		}
	}
}
