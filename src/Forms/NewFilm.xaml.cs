/*
 * Shows a dialog that collects a film name and asks the server to create the film. On success it
 * hands the new film's id to the caller through InvokeDataSelected. The standard OK/Cancel buttons
 * are enabled, with the OK label "Создать" (Create), and focus starts in the name field.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using jSLCore.Client.Presentation.BaseControl;
using obnoVik.Client.ApplicationBase;
using obnoVik.Client.MainService;
using obnoVik.Client.Workflow;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation;
using jSLCore.Client.Presentation.ApplicationContainer;
using jSLCore.Client.Presentation.Authorization;

namespace obnoVik.Client.Forms
{
    public partial class NewFilm : jSLCore.Client.Presentation.BaseControl.DialogControl
    {
        public NewFilm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name is sent as args.String. On success the completion handler casts the result to
        /// Film, and the id it passes on is what the caller opens as film details; on error the
        /// dialog stays open.
        /// </summary>
        public override void OkClicked()
        {
            DoWork("Создание фильма", (o, args) =>
                         args.Result = Communication.Proxy.CreateNewFilm(args.String), (o, eventArgs) =>
                                                                                        {
                                                                                            if (eventArgs.Error != null)
                                                                                            {
                                                                                                return;
                                                                                            }
                                                                                            // The cast relies on the work callback storing a
                                                                                            // Film in args.Result.
                                                                                            // MainContentContainer.addFilm_Clicked casts the
                                                                                            // selected data to int and opens that film's
                                                                                            // details.
                                                                                            var film = (Film)eventArgs.Result;
                                                                                            this.InvokeDataSelected(film.id);
                                                                                        }, this.nameTxt.Value);
        }

        public override bool IsStandartOkCancelEnabled
        {
            get
            {
                return true;
            }
        }

        public override object OkContent
        {
            get
            {
                return "Создать";
            }
        }

        public override bool AutoSize
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Focus goes to the name box, so the user can type the film name as soon as the dialog
        /// opens.
        /// </summary>
        public override System.Windows.Controls.Control GetControlForInitialFocus()
        {
            return this.nameTxt;
        }
    }
}
