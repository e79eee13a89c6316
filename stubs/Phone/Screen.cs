// Stand-in for the phone's screen: prints the page on show and passes on touches, read as text
// commands. It holds no behaviour of the app.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace Phone
{
    public sealed class Screen : IDisposable
    {
        private readonly Application _app;
        private readonly TextWriter _out;
        private List<Page> _shown = new List<Page>();
        private readonly List<View> _views = new List<View>();
        private ListView _list;
        private string _indent = "";

        public Screen(Application app, TextWriter output)
        {
            _app = app;
            _out = output;
        }

        /// <summary>
        /// The pages on show, from the main page down to the content page.
        /// </summary>
        public IReadOnlyList<Page> Shown => _shown;

        public void Run(TextReader input)
        {
            Show();
            string line;
            while ((line = input.ReadLine()) != null && line.Trim() != "quit")
            {
                Do(line.Trim());
            }
        }

        /// <summary>
        /// A number picks that item of the list on show, "tap TEXT" taps the first button or
        /// tappable view whose text holds TEXT, "menu" opens the master menu.
        /// </summary>
        public void Do(string command)
        {
            int number;
            if (int.TryParse(command, out number) && _list != null && number > 0 && number <= Items(_list).Count)
            {
                _list.SelectedItem = Items(_list)[number - 1];
            }
            else if (command.StartsWith("tap ") && Tap(command.Substring(4)))
            {
            }
            else if (command == "menu" && _shown.OfType<MasterDetailPage>().Any())
            {
                _shown.OfType<MasterDetailPage>().First().IsPresented = true;
            }
            else
            {
                _out.WriteLine("(nothing to do for: " + command + ")");
            }
            Show();
        }

        /// <summary>
        /// Sends Disappearing to the pages no longer on show and Appearing to the new ones, then
        /// prints the page on show.
        /// </summary>
        public void Show()
        {
            var chain = new List<Page>();
            for (var page = _app.MainPage; page != null; page = Inner(page))
            {
                chain.Add(page);
            }
            foreach (var page in _shown.Except(chain))
            {
                page.SendDisappearing();
            }
            foreach (var page in chain.Except(_shown))
            {
                page.SendAppearing();
            }
            _shown = chain;

            _views.Clear();
            _list = null;
            var shown = chain.Last();
            _out.WriteLine("==== " + shown.Title);
            if (shown is ContentPage content)
            {
                Render(content.Content);
            }
        }

        public void Dispose()
        {
            foreach (var page in _shown)
            {
                page.SendDisappearing();
            }
            _shown.Clear();
        }

        private static Page Inner(Page page)
        {
            if (page is MasterDetailPage masterDetail)
            {
                return masterDetail.IsPresented ? masterDetail.Master : masterDetail.Detail;
            }
            return (page as NavigationPage)?.CurrentPage;
        }

        private static IList<object> Items(ListView list)
        {
            return (list.ItemsSource ?? new object[0]).Cast<object>().ToList();
        }

        /// <summary>
        /// Only buttons, and labels that have a TapGestureRecognizer, can be tapped here, and only
        /// the first such recognizer fires; on a phone, a tap recognizer on any view responds.
        /// </summary>
        private bool Tap(string text)
        {
            foreach (var view in _views)
            {
                if (view is Button button && (button.Text ?? "").Contains(text))
                {
                    ((IButtonController)button).SendClicked();
                    return true;
                }
                var recognizer = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (recognizer != null && view is Label label && (label.Text ?? "").Contains(text))
                {
                    recognizer.SendTapped(view);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Views other than labels, buttons, images, web views, lists and layouts print nothing in
        /// this stub, while a phone draws every view.
        /// </summary>
        private void Render(Element element)
        {
            if (element is View view)
            {
                _views.Add(view);
            }
            switch (element)
            {
                case Label label:
                    Line(label.Text);
                    break;
                case Button button:
                    Line("[" + button.Text + "]");
                    break;
                case Image image:
                    Line("(image: " + ((image.Source as UriImageSource)?.Uri?.ToString() ?? (image.Source as FileImageSource)?.File) + ")");
                    break;
                case WebView web:
                    Line("(web: " + (web.Source as HtmlWebViewSource)?.BaseUrl + ")");
                    break;
                case ListView list:
                    RenderList(list);
                    break;
                case ILayoutController layout:
                    foreach (var child in layout.Children)
                    {
                        Render(child);
                    }
                    break;
            }
        }

        private void RenderList(ListView list)
        {
            // Number picks reach only the first list rendered, while on a phone any list on screen
            // can be touched.
            _list = _list ?? list;
            var controller = (IListViewController)list;
            if (controller.HeaderElement != null)
            {
                Render(controller.HeaderElement);
            }
            var items = Items(list);
            for (var i = 0; i < items.Count; i++)
            {
                // The cell is built as the phone builds a row: from the template, bound to the item.
                var cell = (Cell)list.ItemTemplate.CreateContent();
                cell.BindingContext = items[i];
                Line((i + 1) + ".");
                _indent += "   ";
                Render((cell as ViewCell)?.View);
                _indent = _indent.Substring(3);
            }
            if (controller.FooterElement != null)
            {
                Render(controller.FooterElement);
            }
        }

        private void Line(string text)
        {
            _out.WriteLine(_indent + text?.Replace("\n", "\n" + _indent));
        }
    }
}
