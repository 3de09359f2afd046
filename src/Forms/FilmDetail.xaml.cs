/*
 * Shows one film by id, lets the viewer buy, play and rate it, and lets users with the right
 * permissions edit its fields. LoadInitialData fetches the film by _id and hands it to
 * SetDataContext, which stores it as the DataContext. SetDataContext then starts the purchase
 * check (choosing the player source and the buy button), the age prompt, the rating check and the
 * related-films load. Nearly every edit handler follows one pattern: ask for a value, send it with
 * Film.id through Communication.Proxy inside DoWork, and copy it into Film only when the
 * completion reports no error. The rating handlers and mouse_Over share the ratingLoaded flag, and
 * the related-films client is held in a field so it can be aborted.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel;
using System.Windows.Media;
using System.Windows.Media.Animation;
using obnoVik.Client.Controls;
using obnoVik.Client.MainService;
using obnoVik.Client.Workflow;
using jSLCore.Client.Presentation.AuthorizeService;
using jSLCore.Client.Presentation.Authorization;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;
using jSLCore.Client.Presentation.BaseControl.Selection;
using jSLCore.Client.Utility;
using jSLCore.Client.Presentation.jBinding.BaseConverters;
using obnoVik.Client.Security;
using jSLCore.Client.Presentation.jBinding.BaseValidationRules;


namespace obnoVik.Client.Forms
{
    /// <summary>
    /// Представляет экран детального просмотра фильма
    /// </summary>
    public partial class FilmDetail : DialogControl
    {
        /// <summary>
        /// Used for the initial load, the rating calls and CanRate; the other calls read Film.id,
        /// which exists only after SetDataContext.
        /// </summary>
        private readonly int _id;
        /// <summary>
        /// While false, the next rating change is treated as a value that was set rather than one
        /// the user entered, so it is not sent to AddRating.
        /// </summary>
        private bool ratingLoaded = false;
        /// <summary>
        /// A dedicated client for GetRelated, kept so that a pending request can be aborted on
        /// reload or when the screen unloads.
        /// </summary>
        private MainServiceClient relativeLoaderClient;
        /// <summary>
        /// Создает новый экземпляр <see cref="FilmDetail"/> с указанием идентификатора фильма
        /// </summary>
        /// <param name="id">Идентификатор</param>
        public FilmDetail(int id)
            : this()
        {
            _id = id;
            DontProceedDetaultButtonOnce = true;

        }

        /// <summary>
        /// Создает новый экземпляр <see cref="FilmDetail"/>
        /// </summary>
        public FilmDetail()
        {
            InitializeComponent();
            // Without this handler, a GetRelated call still running when the screen closes would
            // keep its client open.
            Unloaded += OnUnloaded;
        }

        private void OnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            if (relativeLoaderClient != null)
            {
                // Drops the pending related-films request. The field can be null if the film never
                // loaded.
                relativeLoaderClient.Abort();
            }
        }
        /// <summary>
        /// Показывать нижние кнопки
        /// </summary>
        public override bool IsStandartOkCancelEnabled
        {
            get
            {
                // Returning false hides the standard bottom buttons, so the screen closes only
                // through InvokeCancelSelected (close, delete, or refusing the age prompt).
                return false;
            }
        }

        /// <summary>
        /// Загружает данные фильма
        /// </summary>
        public override void LoadInitialData()
        {
            // The id given last is read back in the work delegate as args.Int. If the fetch fails,
            // nothing is bound and none of the follow-up checks run.
            DoWork("Загрузка фильма", (sender, args) =>
            {
                args.Result = Communication.Proxy.GetFilm(args.Int);
            }, ((o, eventArgs) =>
            {
                if (eventArgs.Error == null)
                {
                    SetDataContext((Film)(eventArgs.Result));
                }
            }), _id);


        }

        /// <summary>
        /// Устанавливает данные фильма
        /// </summary>
        /// <param name="film">Данные фильма</param>
        public void SetDataContext(Film film)
        {
            // Must come first: every check below, and every edit handler, reads Film, which is
            // just the DataContext cast.
            Film = film;
            Bind();

            // CheckIsFilmBought and CheckCanRate each start their own service call and finish in
            // whatever order the server answers. CheckAge only shows a prompt.
            CheckIsFilmBought();
            CheckAge();
            CheckCanRate();
            // LoadRelative is passed as the completion callback of a DoWork call that has no work
            // delegate, so it runs when that call finishes rather than inline.
            DoWork(true, null, (sender, args) =>
            {
                LoadRelative();
            });
        }

        private void CheckCanRate()
        {
            // Also called after each accepted rating, so the control becomes read-only once the
            // server reports that the user may not rate again.
            DoWork("Загрузка", (sender1, workEventArgs) =>
            {
                workEventArgs.Result = Communication.Proxy.CanRate(workEventArgs.Int);
            }, (o1, completedEventArgs) =>
            {
                if (completedEventArgs.Error == null)
                {
                    // True leaves the control editable. False makes it read-only, and the tooltip
                    // explains why: either the user has already rated, or the user is not signed
                    // in.
                    if ((bool)completedEventArgs.Result)
                    {
                        rateControl.IsReadOnly = false;
                        ToolTipService.SetToolTip(rateControl, "Оцените фильм");
                    }
                    else
                    {
                        rateControl.IsReadOnly = true;
                        if (jSecurity.IsAuthorized)
                        {
                            ToolTipService.SetToolTip(rateControl, "Вы уже оценивали этот фильм");
                        }
                        else
                        {
                            ToolTipService.SetToolTip(rateControl, "Войдите, что бы оценивать фильм");
                        }
                    }
                }

            }, _id);
        }

        private void CheckAge()
        {
            // The prompt appears only for films with AgeNeed set and only while DataHelper.AgeDone
            // is false, so one Yes stops the question for later films as long as that flag stays
            // set.
            if (Film.AgeNeed && !DataHelper.AgeDone)
            {
                var ask = new QuestionBox("Данный фильм имеет возрастное ограничение. Фильм запрещён к показу лицам, не достигшим совершеннолетия. Вам уже исполнилось 18 лет?",
                    QuestionBoxType.YesNo);
                ask.ShowDialog(delegate
                {
                    // The flag is set before the save, so a failed save does not bring the prompt
                    // back on this client.
                    DataHelper.AgeDone = true;

                    if (jSecurity.IsAuthorized)
                    {
                        // Only signed-in users have the answer stored on the server. The empty
                        // completion means a failed save is not reported here.
                        DoWork("Сохранение возрастных настроек", (o, args) =>
                        {
                            Communication.Proxy.SetAgeOfCurrentUser();
                        }, (sender1, eventArgs) =>
                        {

                        });
                    }
                }, null, delegate
                {
                    
                    // Answering No closes the screen, so an underage viewer never stays on it.
                    InvokeCancelSelected();
                }, true);
            }
        }


        private void CheckIsFilmBought()
        {
            DoWork("Загрузка", (sender, args) =>
            {
                // Sent with Film.id. It answers whether the current user may watch the full film,
                // and it is rerun after a purchase and after either source URI changes.
                args.Result = Communication.Proxy.IsFilmReadyForCurrentUser(args.Int);
            }, (o, eventArgs) =>
            {
                if (eventArgs.Error != null)
                {
                    return;
                }
                // If the film is ready, the full source plays with the film's smooth-streaming
                // flag and the buy button is hidden. Otherwise the trailer plays with smooth
                // streaming off and the button is shown. The third argument is false here, unlike
                // the play buttons.
                if ((bool)(eventArgs.Result))
                {
                    DataHelper.SetSource(player, Film.SourceUri, false, Film.IsSmoothStreaming);
                    buyButton.Visibility = Visibility.Collapsed;
                }
                else
                {
                    DataHelper.SetSource(player, Film.TrailerUri, false, false);
                    buyButton.Visibility = Visibility.Visible;
                }
                // The header is set on every successful check, because SetSource is called just
                // before it.
                SetHeader();
            }, Film.id);
        }

        private void SetHeader()
        {
            // BigImage goes through the same converter the bindings use, turned into an
            // ImageSource shown uniformly scaled above the player.
            player.Header = new Image()
            {

                Stretch = System.Windows.Media.Stretch.Uniform,
                Source = (ImageSource)(new jImageSourceConverter().Convert(Film.BigImage, typeof(ImageSource), null,
                                                    null))
            };

        }

        private void buy_Clicked(object sender, RoutedEventArgs e)
        {
            Buy();
        }

        private void Buy()
        {
            // A signed-out user is sent to the authorization dialog first, and its callback runs
            // Buy again.
            if (jSecurity.IsAuthorized)
            {
                var ask =
                    new QuestionBox(
                        string.Format("Купить фильм \"{0}\"?",
                                      Film.Name), QuestionBoxType.YesNo);
                // Two Yes answers are needed, the second quoting the name and price, before
                // CheckOut is called. A No at either step does nothing.
                ask.ShowDialog(delegate
                {
                    var ask2 =
                        new QuestionBox(
                            string.Format(
                                "Вы собираетесь приобрести фильм \"{0}\" по цене \"{1}\". Эта сумма будет списана с вашего баланса. Фильм будет доступен в течении 14 дней.  Обязательно прочитайте договор оферты (внизу страницы) перед покупкой. Продолжить?",
                                Film.Name, Film.Price), QuestionBoxType.YesNo);

                    ask2.ShowDialog(delegate
                    {
                        DoWork("Покупка фильма", (o1, args) =>
                            {
                                // On success, CheckIsFilmBought runs again so the player switches
                                // from the trailer to the full source and the buy button
                                // disappears.
                                Communication.Proxy.CheckOut(args.Int);
                            }, ((sender2, eventArgs) =>
                            {
                                if (eventArgs.Error == null)
                                {
                                    CheckIsFilmBought();
                                }

                                // Runs on success and on failure alike, so whatever CheckConstants
                                // refreshes is reread after every purchase attempt.
                                ApplicationBase.MainContentContainer.Current.CheckConstants();

                            }), Film.id);
                    });
                });

            }
            else
            {
                // The callback calls Buy again. If authorization succeeded, that call takes the
                // signed-in branch and starts the confirmations.
                ApplicationBase.MainContentContainer.Current.ParentApplicationContainer.ShowAuthorizationDialog(true, (o, data) =>
                {
                    Buy();
                });
            }
        }



        /// <summary>
        /// Текущий фильм
        /// </summary>
        public Film Film
        {
            get
            {
                // Null until SetDataContext runs. The handlers below all dereference it, so they
                // rely on the film having loaded.
                return (Film)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Ставит фокус на плеере
        /// </summary>
        protected override void TrySetInitialFocus()
        {
            player.Focus();
        }




        private void editName_Clicked(object sender, MouseButtonEventArgs e)
        {
            // Without the permission the click is ignored silently. The same gate appears on the
            // other admin edits, but not on tags, country, source or trailer.
            if (SecurityBinding.HasPermission(Permission.ChangeFilmName))
            {

                // jNotEmptyStringRule stops an empty name from being confirmed. editEnName passes
                // no rule.
                var ask = new jAskForStringBox("Введите название фильма:", Film.Name, false, new jNotEmptyStringRule(), null);
                ask.ShowDialog(
                    delegate(object o, object data)
                    {
                        // str is captured so the closure can copy it into Film after success. The
                        // server receives it as Params[1], beside the id at args.Int.
                        var str = (string)data;
                        DoWork("Смена названия фильма", (sender1, args) =>
                        {
                            Communication.Proxy.SetFilmName(args.Int, (string)args.Params[1]);
                        }, ((o1, eventArgs) =>
                        {
                            if (eventArgs.Error == null)
                            {
                                Film.Name = str;
                            }
                        }), Film.id, str);

                    }
                    );
            }
        }
        private void editEnName_Clicked(object sender, MouseButtonEventArgs e)
        {
            if (SecurityBinding.HasPermission(Permission.ChangeFilmName))
            {

                // Unlike editName, no validation rule is passed, so whatever string the box
                // returns is sent.
                var ask = new jAskForStringBox("Введите название фильма:", Film.EnName, false);
                ask.ShowDialog(
                    delegate(object o, object data)
                    {
                        var str = (string)data;
                        DoWork("Смена латинского названия фильма", (sender1, args) =>
                        {
                            Communication.Proxy.SetFilmEnName(args.Int, (string)args.Params[1]);
                        }, ((o1, eventArgs) =>
                        {
                            if (eventArgs.Error == null)
                            {
                                Film.EnName = str;
                            }
                        }), Film.id, str);

                    }
                    );
            }
        }
        private void editPhoto_Clicked(object sender, RoutedEventArgs routedEventArgs)
        {
            if (SecurityBinding.HasPermission(Permission.ChangeFilmImage))
            {

                var dlg = new OpenFileDialog();
                if (dlg.ShowDialog() == true)
                {
                    // Files longer than 30,000,000 bytes are rejected before any bytes are read,
                    // and the stream is closed before the error is shown.
                    FileStream file = dlg.File.OpenRead();
                    if (file.Length > 30000000)
                    {
                        file.Close();
                        ErrorBox.ShowDialog("Размер файла слишком большой");
                        return;
                    }

                    // The whole file is buffered in memory and passed as Params[1]. The (int) cast
                    // fits because the size check above keeps the length below int.MaxValue.
                    var Bytes = new byte[file.Length];
                    file.Read(Bytes, 0, (int)file.Length);
                    file.Close();

                    DoWork("Смена изображения", (o, args) =>
                    {
                        args.Result = Communication.Proxy.ChangeFilmImage(args.Int, (byte[])args.Params[1]);
                    }, (sender1, eventArgs) =>
                    {
                        if (eventArgs.Error == null)
                        {
                            // The server's returned bytes become the new BigImage, and SetHeader
                            // rebuilds the player header from them.
                            Film.BigImage = new Binary { Bytes = (byte[])(eventArgs.Result) };
                            SetHeader();
                        }
                    }, Film.id, Bytes);
                }
            }
        }

        private void getPhoto_Clicked(object sender, RoutedEventArgs e)
        {
            // DefaultExt only proposes .png. The stored BigImage bytes are written unchanged,
            // whatever format they are in.
            var dlg = new SaveFileDialog();
            dlg.DefaultExt = "*.png";
            if (dlg.ShowDialog() == true)
            {
                try
                {
                    using (Stream s = dlg.OpenFile())
                    {
                        // If the film has no image, this line throws inside the try, and the user
                        // sees the save-failed message.
                        byte[] Bytes = Film.BigImage.Bytes;
                        s.Write(Bytes, 0, Bytes.Length);
                    }
                }
                catch (Exception)
                {
                    ErrorBox.ShowDialog("Не удалось сохранить файл");
                }

            }
        }
        private void GetPoster_Clicked(object sender, RoutedEventArgs e)
        {
            var dlg = new SaveFileDialog();
            dlg.DefaultExt = "*.png";
            if (dlg.ShowDialog() == true)
            {
                // The save dialog opens first, and the file is opened only once the poster bytes
                // arrive, in the completion callback.
                DoWork("Загрузка постера", (o, args) =>
                {
                    args.Result = Communication.Proxy.GetFilmLastPhoto(args.Int);
                }, (sender1, eventArgs) =>
                {
                    if (eventArgs.Error == null)
                    {
                        try
                        {
                            using (Stream s = dlg.OpenFile())
                            {
                                var Bytes = (byte[])eventArgs.Result;
                                s.Write(Bytes, 0, Bytes.Length);
                            }
                        }
                        catch (Exception)
                        {
                            ErrorBox.ShowDialog("Не удалось сохранить файл");
                        }
                    }
                }, Film.id);
            }
        }
        private void SetPoster_Clicked(object sender, RoutedEventArgs e)
        {
            if (SecurityBinding.HasPermission(Permission.ChangeImageScreen))
            {
                // Same read-and-limit steps as editPhoto, but the bytes go to SetImageScreen under
                // a different permission.
                var dlg = new OpenFileDialog();
                if (dlg.ShowDialog() == true)
                {
                    FileStream file = dlg.File.OpenRead();
                    if (file.Length > 30000000)
                    {
                        file.Close();
                        ErrorBox.ShowDialog("Размер файла слишком большой");
                        return;
                    }

                    var Bytes = new byte[file.Length];
                    file.Read(Bytes, 0, (int)file.Length);
                    file.Close();

                    DoWork("Смена изображения", (o, args) =>
                    {
                        // The result is stored but the completion ignores it, so nothing on this
                        // screen changes after the upload.
                        args.Result = Communication.Proxy.SetImageScreen(args.Int, (byte[])args.Params[1]);
                    }, (sender1, eventArgs) =>
                    {
                    }, Film.id, Bytes);
                }

            }
        }
        private void editDescription_Clicked(object sender, MouseButtonEventArgs e)
        {
            if (SecurityBinding.HasPermission(Permission.ChangeFilmDescription))
            {

                var ask = new jAskForStringBox("Укажите комментарий:", Film.Description, true);
                ask.ShowDialog(
                    delegate(object o, object data)
                    {
                        var str = (string)data;
                        DoWork("Изменение комментария", (sender1, args) =>
                        {
                            Communication.Proxy.SetFilmDescription(args.Int, (string)args.Params[1]);
                        }, ((o1, eventArgs) =>
                        {
                            if (eventArgs.Error == null)
                            {
                                Film.Description = str;
                            }
                        }), Film.id, str);

                    }
                    );
            }
        }
        private void editYear_Clicked(object sender, MouseButtonEventArgs e)
        {
            if (SecurityBinding.HasPermission(Permission.ChangeFilmAdvanced))
            {

                // A film with no year shows "200" as the starting text. The unsigned-integer rule
                // is what Int32.Parse below relies on.
                var ask = new jAskForStringBox("Укажите год:", Film.Year.GetValueOrDefault(200).ToString(), false, new jIsUnsignedIntegerRule(), null);
                ask.ShowDialog(
                    delegate(object o, object data)
                    {
                        int year = Int32.Parse(data.ToString());
                        DoWork("Смена года издания", (sender1, args) =>
                        {
                            Communication.Proxy.SetFilmYear(args.Int, (int)args.Params[1]);
                        }, ((o1, eventArgs) =>
                        {
                            if (eventArgs.Error == null)
                            {
                                Film.Year = year;
                            }
                        }), Film.id, year);

                    }
                    );
            }
        }
        private void editPrice_Clicked(object sender, MouseButtonEventArgs e)
        {
            if (SecurityBinding.HasPermission(Permission.ChangeFilmAdvanced))
            {

                // jCurrencyConverter makes the box return a decimal, which is cast below.
                // CanBeZero lets the price be set to 0.
                var ask = new jAskForStringBox("Укажите цену:", Film.Price.ToString(), false, new jIsUnsignedDecimal { CanBeZero = true }, new jCurrencyConverter());
                ask.ShowDialog(
                    delegate(object o, object data)
                    {
                        decimal price = (decimal)data;
                        DoWork("Смена цены", (sender1, args) =>
                        {
                            Communication.Proxy.SetFilmPrice(args.Int, (decimal)args.Params[1]);
                        }, ((o1, eventArgs) =>
                        {
                            if (eventArgs.Error == null)
                            {
                                Film.Price = price;
                            }
                        }), Film.id, price);

                    }
                    );
            }
        }
        private void editTags_Clicked(object sender, MouseButtonEventArgs e)
        {
            // TagsDetail edits the current tag string and returns the new one. After a successful
            // save, the related-films list is reloaded.
            var taglist = new TagsDetail(Film.Tags);
            taglist.ShowDialog(delegate(object o, object data)
            {
                var str = (string)data;
                DoWork("Смена тэгов", (sender1, args) =>
                {
                    Communication.Proxy.SetFilmTags(args.Int, (string)args.Params[1]);
                }, ((o1, eventArgs) =>
                {
                    if (eventArgs.Error == null)
                    {
                        Film.Tags = str;
                        LoadRelative();
                    }
                }), Film.id, str);
            });
        }
        private void editCountry_Clicked(object sender, MouseButtonEventArgs e)
        {
            var ask = new jAskForStringBox("Укажите страны:", Film.Country, false);
            ask.ShowDialog(
                delegate(object o, object data)
                {
                    var str = (string)data;
                    DoWork("Смена страны", (sender1, args) =>
                    {
                        Communication.Proxy.SetFilmCountry(args.Int, (string)args.Params[1]);
                    }, ((o1, eventArgs) =>
                    {
                        if (eventArgs.Error == null)
                        {
                            Film.Country = str;
                        }
                    }), Film.id, str);

                }
                );
        }
        
        private void LoadRelative()
        {
            // The busy indicator turns on and the old tiles are cleared at once, and any earlier
            // request is aborted so its late results cannot mix into the new list.
            relBusy.IsBusy = true;
            relatedRequests.Children.Clear();
            if (relativeLoaderClient != null)
            {
                relativeLoaderClient.Abort();

            }

            // A plain HTTP binding with size limits and reader quotas at their maximum, one-day
            // send and receive timeouts, and streamed responses, so a large related list is not
            // cut off.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.None)
            {
                MaxBufferSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,

                SendTimeout = new TimeSpan(1, 0, 0, 0),
                ReceiveTimeout = new TimeSpan(1, 0, 0, 0),
                TransferMode = TransferMode.StreamedResponse
            };
            // The service address is built from the current web host address plus
            // "MainService.svc". This client does not share Communication.Proxy.
            var endpoint = new EndpointAddress(new Uri(UIHelper.GetCurrentWebHostAddress() + "MainService.svc"));
            relativeLoaderClient = new MainServiceClient(binding, endpoint);
            // Each related film becomes a FilmScreen tile whose DataContext is that film. The busy
            // flag is cleared whether or not the call failed.
            relativeLoaderClient.GetRelatedCompleted += new EventHandler<GetRelatedCompletedEventArgs>(delegate(object sender1, GetRelatedCompletedEventArgs completedEventArgs)
            {
                if (completedEventArgs.Error == null)
                {
                    var films = completedEventArgs.Result;
                    foreach (var film in films)
                    {
                        var filmScreen = new Controls.FilmScreen
                        {
                            DataContext = film
                        };
                        relatedRequests.Children.Add(filmScreen);
                    }
                }
                relBusy.IsBusy = false;
            });
            // Reads Film.id, so LoadRelative may run only after SetDataContext has set the film.
            relativeLoaderClient.GetRelatedAsync(Film.id);
        }




        /// <summary>
        /// The value sent is the opposite of the film's stored flag. On failure the checkbox is
        /// toggled back; on success the film follows it.
        /// </summary>
        private void recomendEdit_Clicked(object sender, RoutedEventArgs e)
        {
            DoWork("Смена рекомендации", (o, args) =>
            {
                Communication.Proxy.SetFilmIsRecomended(args.Int, (bool)(args.Params[1]));
            },
                           ((sender1, eventArgs) =>
                           {
                               if (eventArgs.Error != null)
                               {
                                   // sender is captured from the click handler, so the same
                                   // checkbox is flipped back when the server refuses.
                                   var chek = (CheckBox)sender;
                                   chek.IsChecked = !chek.IsChecked;
                               }
                               else
                               {
                                   Film.IsModeratorRecomended = ((CheckBox)sender).IsChecked.Value;
                               }
                           }),
                           Film.id, !Film.IsModeratorRecomended);
        }

        /// <summary>
        /// Same toggle-and-revert pattern as the recommendation flag.
        /// </summary>
        private void publicEdit_Clicked(object sender, RoutedEventArgs e)
        {
            DoWork("Смена публикации", (o, args) =>
            {
                Communication.Proxy.SetFilmIsPublic(args.Int, (bool)(args.Params[1]));
            }, ((sender1, eventArgs) =>
            {
                if (eventArgs.Error != null)
                {
                    var chek = (CheckBox)sender;
                    chek.IsChecked = !chek.IsChecked;
                }
                else
                {
                    Film.IsPublic = ((CheckBox)sender).IsChecked.Value;
                }
            }),
                           Film.id, !Film.IsPublic);
        }

        /// <summary>
        /// Same pattern as the recommendation and publication toggles, applied to AgeNeed. Changing
        /// it affects whether CheckAge prompts the next time the film opens.
        /// </summary>
        private void ageEdit_Clicked(object sender, RoutedEventArgs e)
        {
            DoWork("Смена возрастного ограничения", (o, args) =>
            {
                Communication.Proxy.SetFilmIsAgeNeed(args.Int, (bool)(args.Params[1]));
            },
            ((sender1, eventArgs) =>
            {
                var chek = (CheckBox)sender;
                if (eventArgs.Error != null)
                {
                    chek.IsChecked = !chek.IsChecked;
                }
                else
                {
                    Film.AgeNeed = chek.IsChecked.Value;
                }
            }),
                           Film.id, !Film.AgeNeed);
        }

        /// <summary>
        /// The flag stored here is what CheckIsFilmBought and playPrimarySource pass to SetSource
        /// for the full source.
        /// </summary>
        private void smoothEdit_Clicked(object sender, RoutedEventArgs e)
        {
            DoWork("Смена адаптативности источника", (o, args) =>
            {
                Communication.Proxy.SetFilmIsSmoothStreaming(args.Int, (bool)(args.Params[1]));
            },
            ((sender1, eventArgs) =>
            {
                var chek = (CheckBox)sender;
                if (eventArgs.Error != null)
                {
                    chek.IsChecked = !chek.IsChecked;
                }
                else
                {
                    Film.IsSmoothStreaming = chek.IsChecked.Value;
                }
            }),
                           Film.id, !Film.IsSmoothStreaming);
        }
        

        /// <summary>
        /// After the new URI is saved, CheckIsFilmBought reruns so the player loads the updated
        /// source, or the trailer for users who have not bought the film.
        /// </summary>
        private void editSource_Clicked(object sender, RoutedEventArgs e)
        {
            var source = new BrowseSource(Film.SourceUri);
            source.ShowDialog((o, data) =>
            {
                var str = (string)data;
                DoWork("Смена источника", (sender1, args) =>
                {
                    Communication.Proxy.SetFilmSource(args.Int, (string)args.Params[1]);
                }, ((o1, eventArgs) =>
                {
                    if (eventArgs.Error == null)
                    {
                        Film.SourceUri = str;
                        CheckIsFilmBought();
                    }
                }), Film.id, str);
            });
        }

        private void editTrail_Clicked(object sender, RoutedEventArgs e)
        {
            var trail = new BrowseSource(Film.TrailerUri);
            trail.ShowDialog((o, data) =>
            {
                var str = (string)data;
                DoWork("Смена трейлера", (sender1, args) =>
                {
                    Communication.Proxy.SetFilmTrailer(args.Int, (string)args.Params[1]);
                }, ((o1, eventArgs) =>
                {
                    if (eventArgs.Error == null)
                    {
                        Film.TrailerUri = str;
                        CheckIsFilmBought();
                    }
                }), Film.id, str);
            });
        }

        private void playPrimarySource_Clicked(object sender, RoutedEventArgs e)
        {

            // The third argument is true here and false in CheckIsFilmBought, so the two calls
            // differ only in that flag for the same URI.
            DataHelper.SetSource(player, Film.SourceUri, true, Film.IsSmoothStreaming);

        }

        private void playTrailer_Clicked(object sender, RoutedEventArgs e)
        {

            DataHelper.SetSource(player, Film.TrailerUri, true, false);
        }

        private void editGenre_Clicked(object sender, MouseButtonEventArgs e)
        {
            if (SecurityBinding.HasPermission(Permission.ChangeFilmAdvanced))
            {

                // Single selection, so the dialog returns one Genre. Its id is sent, and both
                // GenreId and GenreName are updated locally so the display matches.
                var ask = new GenreList { SelectionMode = GridSelectionMode.Single };
                ask.ShowDialog(
                    delegate(object o, object data)
                    {
                        var genre = (Genre)data;
                        DoWork("Смена жанра", (sender1, args) =>
                        {
                            Communication.Proxy.SetFilmGenre(args.Int, (int)args.Params[1]);
                        }, ((o1, eventArgs) =>
                        {
                            if (eventArgs.Error == null)
                            {
                                Film.GenreId = genre.id;
                                Film.GenreName = genre.Name;
                            }
                        }), Film.id, genre.id);

                    }
                    );
            }
        }
        private void goComments_Clicked(object sender, RoutedEventArgs e)
        {

            var comments = new CommentList(Film.id);
            comments.ShowDialog();
        }

        private void copyLink_Clicked(object sender, RoutedEventArgs e)
        {
            // Copies the text of the clicked hyperlink, not its target address.
            Clipboard.SetText(((HyperlinkButton)sender).Content.ToString());
        }

        /// <summary>
        /// The first change raised by the rating control is not sent; it only sets
        /// ratingLoaded. After that, or once the mouse has been over the control, a change
        /// is sent to AddRating and the control is set to the average the server returns; that
        /// average's own change is not sent.
        /// </summary>
        private void rat_Chanched(object sender, RoutedPropertyChangedEventArgs<double?> e)
        {
            if (ratingLoaded)
            {
                DoWork("Добавление оценки", (o, args) =>
                {
                    args.Result = Communication.Proxy.AddRating(args.Int, (double)args.Params[1]);
                }, ((sender1, eventArgs) =>
                {
                    if (eventArgs.Error == null)
                    {
                        CheckCanRate();
                        // The average shown is no new rating: its change is swallowed as at load.
                        ratingLoaded = false;
                        rateControl.Value = (double)eventArgs.Result;

                    }
                }), _id, e.NewValue);
            }
            else
            {
                // Example: when the film loads, binding the average raises the first change, which
                // only sets the flag. The user then clicks 4, and that change is sent. If the
                // server returns 3.5, the flag is cleared and 3.5 is set, whose change event only
                // sets the flag again.
                ratingLoaded = true;
            }
        }

        private void deleteFilm_Clicked(object sender, RoutedEventArgs e)
        {
            // The film name is appended right after the question. Only the first delegate is
            // passed, so only that answer leads to deletion.
            var question = new QuestionBox("После удаления фильма станут недосупными комментарии пользователей и статистика по оплате. Продолжить?" + Film.Name,
                QuestionBoxType.YesNoCancel);
            question.ShowDialog(
                delegate
                {
                    DoWork("Удаление фильма", (o, args) =>
                    {
                        Communication.Proxy.DeleteFilm(args.Int);
                    }, ((o1, eventArgs) =>
                    {
                        if (eventArgs.Error == null)
                        {
                            // After a successful delete, the screen closes because its film no
                            // longer exists.
                            InvokeCancelSelected();
                        }
                    }), Film.id);
                }
                );
        }

        private void close_Clicked(object sender, RoutedEventArgs e)
        {
            InvokeCancelSelected();
        }

        private void mouse_Over(object sender, MouseEventArgs e)
        {
            // Hovering sets the flag, so a click is sent even when no load-time change event ever
            // fired to set it.
            if (!ratingLoaded)
            {
                ratingLoaded = true;
            }
        }
    }
}
