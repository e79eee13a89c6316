/*
 * Holds one shared instance of each registered view model, keyed by its Type and created eagerly
 * the first time Current is read.
 */
using System;
using System.Collections.Generic;

namespace ObnoTix.ViewModels
{
    /// <summary>
    /// View model locator. Implements <see cref="IViewModelLocator" />.
    /// </summary>
    public class ViewModelLocator : IViewModelLocator
    {
        private static IViewModelLocator _current;
        private readonly Dictionary<object, object> _viewModels;

        /// <summary>
        /// Every view model is constructed here at once, so all their constructors and data loads
        /// run on the first access to Current; adding the same type twice would make Dictionary.Add
        /// throw.
        /// </summary>
        private ViewModelLocator()
        {
            this._viewModels = new Dictionary<object, object>();

            this._viewModels.Add(typeof(ConfessionsViewModel), new ConfessionsViewModel());
            this._viewModels.Add(typeof(GaltemexLifeViewModel), new GaltemexLifeViewModel());
            this._viewModels.Add(typeof(JoinUsViewModel), new JoinUsViewModel());
            this._viewModels.Add(typeof(OurCoreViewModel), new OurCoreViewModel());
            this._viewModels.Add(typeof(OurValuesViewModel), new OurValuesViewModel());
            this._viewModels.Add(typeof(OurPeopleViewModel), new OurPeopleViewModel());
            this._viewModels.Add(typeof(VideosViewModel), new VideosViewModel());
            this._viewModels.Add(typeof(SectionPageViewModel), new SectionPageViewModel());
            this._viewModels.Add(typeof(FooterViewModel), new FooterViewModel());
            this._viewModels.Add(typeof(WebPageViewModel), new WebPageViewModel());
        }

        public static IViewModelLocator Current
        {
            get
            {
                // Lazy creation: the first read builds the locator, and later reads return that
                // same instance.
                if (_current == null)
                {
                    _current = new ViewModelLocator();
                }

                return _current;
            }
        }

        public T GetViewModel<T>()
        {
            try
            {
                // Example: GetViewModel<JoinUsViewModel>() returns the single instance stored at
                // construction, while an unregistered type turns the KeyNotFoundException into a
                // plain Exception with a fixed message.
                return (T)this._viewModels[typeof(T)];
            }
            catch (KeyNotFoundException)
            {
                throw new Exception("The requested view model is not registered.");
            }
        }
    }
}
