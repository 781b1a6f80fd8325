/*
 * Asks the user to choose: a message box with a title, a message and one button per option; the
 * action of the chosen option runs. The default option is the focused button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.GamerServices;

namespace Veldenor.Infra.UILogic.Services
{
    /// <summary>
    /// A request is built with RequestFeedback, filled in with AddOption or AddDefaultOption, and
    /// then shown once with Show.
    /// </summary>
    public interface IUserFeedbackService
    {
        IFeedbackRequest RequestFeedback(string title, string message);
    }

    public interface IFeedbackRequest
    {
        IFeedbackRequest AddDefaultOption(string label, Action action);
        IFeedbackRequest AddOption(string label, Action action);
        void Show();
    }

    public class UserFeedbackService : IUserFeedbackService
    {
        public IFeedbackRequest RequestFeedback(string title, string message)
        {
            return new FeedbackRequest(title, message);
        }

        /// <summary>
        /// Options keep the order they were added in, and that order is the button order, so the
        /// index the box returns picks the matching action from _options.
        /// </summary>
        private class FeedbackRequest : IFeedbackRequest
        {
            private readonly string _title;
            private readonly string _message;
            private readonly List<KeyValuePair<string, Action>> _options = new List<KeyValuePair<string, Action>>();
            /// <summary>
            /// Stays 0 unless AddDefaultOption is called, so without it the first option is
            /// focused; if it is called twice, the later call wins.
            /// </summary>
            private int _defaultOption;

            public FeedbackRequest(string title, string message)
            {
                _title = title;
                _message = message;
            }

            public IFeedbackRequest AddDefaultOption(string label, Action action)
            {
                // Read before the add, Count is the index the new option will get: after
                // AddOption("No"), AddDefaultOption("Yes") sets 1.
                _defaultOption = _options.Count;
                return AddOption(label, action);
            }

            public IFeedbackRequest AddOption(string label, Action action)
            {
                _options.Add(new KeyValuePair<string, Action>(label, action));
                return this;
            }

            public void Show()
            {
                // Show returns before the choice is made on the phone; the chosen action runs
                // later, in this callback.
                Guide.BeginShowMessageBox(_title, _message, _options.Select(x => x.Key), _defaultOption, MessageBoxIcon.None, result =>
                {
                    int? chosen = Guide.EndShowMessageBox(result);
                    // EndShowMessageBox gives null when no button was chosen, and then no action
                    // runs.
                    if (chosen.HasValue)
                        _options[chosen.Value].Value();
                }, null);
            }
        }
    }
}
