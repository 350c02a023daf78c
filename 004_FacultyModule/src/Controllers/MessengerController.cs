/*
 * Wraps calls to the messenger and user services of the axiUmTELLELIN client library in static
 * methods for the faculty web module: reading users, recipients, folders and messages, and moving,
 * deleting, verifying and sending messages. Each method that calls a service opens its own client
 * in a using block, calls Init with fresh DbCredentialsDto values and SetAuditLogParameters for
 * the acting userId, makes its calls, and disposes the client on exit. Writes follow a
 * verify-then-act order: the service's verification is run first, any error stops the operation,
 * and some warnings get a fixed answer before the same VerificationDto goes back with the write.
 * Most reads replace a null service result with an empty or id-only DTO. Login info is kept in a
 * static per-user dictionary, and recipient lists can be kept per user in the ASP.NET runtime
 * cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DataModel.DataTransferObject.Clinic.UserAccounts;
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.Communication.Messenger;
using DataModel.Enum.Clinic.UserAccounts;
using DataModel.Enum.Common;
using DataModel.Enum.Communication.Messenger;
using Resources;
using FolderType = DataModel.Enum.Communication.Messenger.FolderType;

namespace FacultyModule.Controllers
{
    public class MessengerController
    {
        #region fields

        /// <summary>
        /// Per-user cache of login info, shared by every request in the process and filled by
        /// GetLoginInfo; nothing in this class removes an entry.
        /// </summary>
        private static readonly ConcurrentDictionary<int, LoginInfoDto> _loginInfoDtos = new ConcurrentDictionary<int, LoginInfoDto>();

        #endregion


        #region getters
        /// <summary>
        /// Builds a new DBCredentialsDto on each read, with Version parsed from the Version
        /// resource string; int.Parse throws if that string is not a whole number.
        /// </summary>
        public static DBCredentialsDto DbCredentialsDto => new DBCredentialsDto { Version = int.Parse(GlobalResources.Version) };



        /// <summary>
        /// Looks up one user by id, with userId used only for the audit log. Never returns null:
        /// when the service finds no match, the result is a UserDto whose only set field is Id.
        /// </summary>
        public static UserDto GetUserDto(int userId, int id)
        {
            UserDto userDto = null;

            using (var client = new axiUmTELLELIN.Client.Clinic(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                var userCriteriaDto = new UserCriteriaDto
                {
                    UserId = id
                };

                var list = new List<UserDto>();

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                // Criteria and list are passed by ref, so the service fills the list it returns
                // through the list variable.
                client.GetUserList(ref userCriteriaDto, ref list);

                // When several users match, only the first is kept.
                if (list != null && list.Count > 0)
                {
                    userDto = list.First();
                }
            }

            return userDto ?? new UserDto { Id = id };
        }

        /// <summary>
        /// Same lookup-or-stub pattern as GetUserDto, but for the detail record. A missing user
        /// yields a UserDetailDto with only Id set.
        /// </summary>
        public static UserDetailDto GetUserDetailDto(int userId, int id)
        {
            UserDetailDto userDetailDto = null;

            using (var client = new axiUmTELLELIN.Client.Clinic(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                var list = client.GetUserDetailList(id);

                if (list != null && list.Count > 0)
                {
                    userDetailDto = list.First();
                }
            }

            return userDetailDto ?? new UserDetailDto { Id = id };
        }

        /// <summary>
        /// Fetches the user through the service's IUser call. A null result becomes a new, empty
        /// IUserDto, so callers always get an object back.
        /// </summary>
        public static IUserDto GetIUser(int userId, int id)
        {
            IUserDto userDetailDto = null;

            using (var client = new axiUmTELLELIN.Client.Clinic(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                userDetailDto = client.GetIUser(id);
            }

            return userDetailDto ?? new IUserDto();
        }

        /// <summary>
        /// Loads every message group from the service and filters them here. The service is not
        /// asked for a single group.
        /// </summary>
        public static MessageGroupDto GetMessageGroup(int userId, string groupId)
        {
            MessageGroupDto returnDto = null;

            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                // FirstOrDefault() gives null if no group has this id, so the fallback below is
                // used then. The fallback trims the id's trailing spaces, but the
                // lookup compares the id exactly as given.
                returnDto = client.GetMessageGroups().Where(grp => grp.Id == groupId).ToList().FirstOrDefault();
            }

            return returnDto ?? new MessageGroupDto() { Id = groupId.TrimEnd() };
        }

        /// <summary>
        /// Builds a user-type recipient from two lookups: the user detail gives the security level
        /// and provider fields, and the basic user record is preferred for names and flags.
        /// </summary>
        public static RecipientDto GenerateRecipient(int userId, int id)
        {
            RecipientDto userDto = null;
            var ud = GetUserDetailDto(userId, id);
            var u = GetUserDto(userId, id);

            // Each name uses the user record's value when it is not empty, and the detail's value
            // otherwise. Example: if the user's FirstName is "" and the detail's is "Ann", the
            // recipient's FirstName is "Ann".
            userDto = new RecipientDto
            {
                RecipientType = RecipientType.User,
                SLevel = ud.SLevel,
                ProviderId = ud.ProviderId,
                ProviderGroup = ud.ProviderDetail.Group,
                ProviderGroupDesc = ud.ProviderDetail.Group,
                User = new UserDto { Id = ud.Id, FirstName = u != null && u.FirstName.Length > 0 ? u.FirstName : ud.FirstName, MiddleName = u != null && u.MiddleName.Length > 0 ? u.MiddleName : ud.MiddleName, LastName = u != null && u.LastName.Length > 0 ? u.LastName : ud.LastName, PreferredName = u != null && u.PreferredName.Length > 0 ? u.PreferredName : ud.PreferredName, UserType = u != null ? u.UserType : ud.UserType, ProviderId = u != null ? u.ProviderId : ud.ProviderId, IsDeleted = u != null ? u.IsDeleted : ud.IsDeleted, IsExpired = u != null ? u.IsExpired : ud.IsExpired }
            };

            return userDto ?? new RecipientDto();
        }

        /// <summary>
        /// Returns one folder's messages for the user, filtered by the urgent and unread flags.
        /// With isPaged, the service returns the page'th page of itemsPerPage items. The page count
        /// comes back through totalPages. A null result becomes an empty list.
        /// </summary>
        public static List<MessageDto> GetMessages(int userId, FolderType folderType,
            int folderId, bool isPaged, int itemsPerPage, int page, bool urgentOnly, bool unreadOnly, out int totalPages, MessageSort messageSort = MessageSort.ByDate)
        {
            List<MessageDto> messages = null;
            // totalPages must be assigned before the method can return, because it is an out
            // parameter.
            totalPages = 0;

            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                var messageSearchDto = new MessageSearchDto();

                messageSearchDto.Folder.UserId = userId;
                messageSearchDto.Folder.FolderType = folderType;
                messageSearchDto.Folder.Id = folderId;
                messageSearchDto.Paging = new PagingDto 
                { 
                    IsPaged = isPaged,
                    ItemsPerPage = itemsPerPage,
                    Page = page
                };
                // The search asks for the RecInfoTruncBody mode with BodyLength 100, and sets the
                // calling state to WebmUser.
                messageSearchDto.MessengerSearchMode = MessengerSearchMode.RecInfoTruncBody;
                messageSearchDto.BodyLength = 100;
                messageSearchDto.UrgentOnly = urgentOnly;
                messageSearchDto.UnreadOnly = unreadOnly;
                messageSearchDto.MessageSort = messageSort;

                var foldersDtos = new List<FolderDto>();
                var userMessengerStateDto = new UserMessengerStateDto { UserMessengerState = UserMessengerState.WebmUser };

                // The search DTO is passed by ref, so the Paging values the service fills in can
                // be read afterwards.
                messages = client.GetMessages(ref messageSearchDto, ref foldersDtos, ref userMessengerStateDto);
                // TotalPages is read after the call, from the same search object the service
                // received by ref.
                totalPages = messageSearchDto.Paging.TotalPages;
            }
            return messages ?? new List<MessageDto> {};
        }

        /// <summary>
        /// Loads one message. When the service returns null, an empty MessageDto comes back and
        /// nothing is marked read.
        /// </summary>
        public static MessageDto GetMessageDetail(int userId, int messageId, FolderType folderType, bool markAsRead = true)
        {
            MessageDto messageDto = null;

            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                messageDto = client.GetMessageDetail(messageId);
                if (messageDto == null)
                {
                    return new MessageDto();
                }
                // Moves the first recipient whose UserType is Metavante and whose Id is positive
                // to the front of the list. Example: [A Normal, B Metavante id 7, C] becomes [B,
                // A, C].
                foreach (var recip in messageDto.Recipients)
                {
                    if (recip.User.UserType != UserType.Metavante || recip.User.Id <= 0)
                    {
                        continue;
                    }
                    messageDto.Recipients.Remove(recip);
                    messageDto.Recipients.Insert(0, recip);
                    // The break ends the loop right after Remove and Insert change the list, so
                    // the enumerator never moves on over the changed collection.
                    break;
                }
                // Marks the message read only for user folders when markAsRead is set and the
                // message is still Unread. The service is given just the id, so the returned dto
                // still shows Unread.
                if (markAsRead && folderType == FolderType.User
                    && messageDto.MessageStatus == MessageStatus.Unread)
                {
                    client.MarkAsRead(messageDto.Id, userId);
                }
            }

            return messageDto ?? new MessageDto();
        }

        /// <summary>
        /// A positive folderId is looked up through the service. Zero or a negative id never
        /// reaches the service and yields a new FolderDto with Id 0 and the given folderType. The
        /// service lookup can return null, which is passed on unchanged.
        /// </summary>
        public static FolderDto GetFolder(int userId, int folderId,
            FolderCountType folderCountType = FolderCountType.NoUnread, FolderType folderType = FolderType.User)
        {
            FolderDto folderDto = null;

            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                if (folderId > 0)
                {
                    folderDto = client.GetFolder(userId, FolderCountType.NoUnread, folderId);
                }
                else
                {
                    folderDto = new FolderDto { Id = 0, FolderType = folderType };
                }
            }

            return folderDto;
        }

        /// <summary>
        /// Returns the user's folders of one type with counts of the requested kind.
        /// </summary>
        public static List<FolderDto> GetFolders(int userId, FolderType folderType, FolderCountType folderCountType,
            int folderId = -1)
        {
            List<FolderDto> folders = new List<FolderDto>();

            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                UserMessengerStateDto useMessengerStateDto = new UserMessengerStateDto()
                {
                    UserMessengerState = UserMessengerState.WebmUser
                };

                folders = client.GetFolders(userId, folderCountType, folderType, ref useMessengerStateDto);
                // The default folderId of -1 keeps every folder except Id 0. Any id of 0 or more
                // keeps only that id, so 0 can be asked for. Example: ids {0, 3, 4} give {3, 4}
                // with -1, and {3} with 3.
                if (folderId >= 0)    
                    folders = folders.Where(folder => folder.Id == folderId).ToList();
                else
                    folders = folders.Where(folder => folder.Id != 0).ToList();
            }
            return folders;
        }

        /// <summary>
        /// Sums FolderCount over the folders chosen by the same id filter that GetFolders uses.
        /// </summary>
        public static int GetFolderMessageCount(int userId, FolderType folderType, FolderCountType folderCountType, int folderId = -1)
        {
            var count = 0;

            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                UserMessengerStateDto useMessengerStateDto = new UserMessengerStateDto()
                {
                    UserMessengerState = UserMessengerState.WebmUser
                };

                var folders = client.GetFolders(userId, folderCountType, folderType, ref useMessengerStateDto);

                // With NoCount the id filter is skipped, so every returned folder, Id 0 included,
                // is summed.
                if (folderCountType != FolderCountType.NoCount)
                {
                    if (folderId >= 0)
                        folders = folders.Where(folder => folder.Id == folderId).ToList();
                    else
                        folders = folders.Where(folder => folder.Id != 0).ToList();
                }
                // Example: folders with Id 0 (count 5), 3 (count 2) and 4 (count 1), with folderId
                // -1 and a count type other than NoCount, give 2 + 1 = 3. An empty list gives 0.
                count = folders.Count > 0 ? folders.Sum(x => x.FolderCount) : 0;
            }

            return count;
        }

        /// <summary>
        /// Moves messages by id into a target folder. Returns false when verification reports any
        /// error, and otherwise returns the service's result. A null messageIds throws when the ids
        /// are projected.
        /// </summary>
        public static bool MoveMessages(int userId, int[] messageIds, int folderId, FolderType folderType)
        {
            bool res = false;
            // The messages are sent to the service as DTOs that carry only their Id.
            var messageList = messageIds.Select(m => new MessageDto
            {
                Id = m
            }).ToList();

            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                FolderDto folderDto;
                // Works out the target folder with the same rule as GetFolder: a positive id is
                // looked up, and anything else becomes a local folder with Id 0 and the given
                // type.
                if (folderId > 0)
                {
                    folderDto = client.GetFolder(userId, FolderCountType.NoUnread, folderId);

                } else {
                    folderDto = new FolderDto { Id = 0, FolderType = folderType };
                } 

                VerificationDto verification = client.VerifyMoveMessages(new LoginInfoDto(), folderDto, messageList);
                if (verification.Errors.Count == 0)
                {
                    // Answers warnings without asking anyone: Resend gets Yes and AutoViewMessage
                    // gets No. Other warning types keep whatever response they already had.
                    foreach (var ver in verification.Warnings)
                    {
                        if (ver.WarningType == WarningType.Resend)
                        {
                            ver.WarningResponse = WarningResponse.Yes;
                        }
                        if (ver.WarningType == WarningType.AutoViewMessage)
                        {
                            ver.WarningResponse = WarningResponse.No;
                        }
                    }
                    // The same verification object, with its answers filled in, is sent back with
                    // the move.
                    res = client.MoveMessages(new LoginInfoDto(), folderDto, messageList, verification);
                }
            }
            return res;
        }

        /// <summary>
        /// Asks the service whether the listed messages may be deleted from a folder of the given
        /// type. A null answer becomes a new VerificationDto.
        /// </summary>
        public static VerificationDto VerifyDeleteMessages(int userId, List<MessageDto> messageDtos, FolderType folderType)
        {
            VerificationDto verificationDto = null;

            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                verificationDto = client.VerifyDeleteMessages(new LoginInfoDto(), folderType, messageDtos);
            }

            return verificationDto ?? new VerificationDto();
        }

        /// <summary>
        /// Deletes messages by id after verification, answering warnings the same way MoveMessages
        /// does. Returns false when verification has any error.
        /// </summary>
        public static bool DeleteMessages(int userId, int[] messageIds, FolderType folderType)
        {
            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                var messageList = messageIds.Select(m => new MessageDto
                {
                    Id = m
                }).ToList();

                // Verification opens a second client of its own through VerifyDeleteMessages. The
                // client opened above is only used for the delete call itself.
                VerificationDto verification = VerifyDeleteMessages(userId, messageList, folderType);
                if (verification.Errors.Count == 0)
                {
                    foreach (var ver in verification.Warnings)
                    {
                        if (ver.WarningType == WarningType.Resend)
                        {
                            ver.WarningResponse = WarningResponse.Yes;
                        }
                        if (ver.WarningType == WarningType.AutoViewMessage)
                        {
                            ver.WarningResponse = WarningResponse.No;
                        }
                    }
                    return client.DeleteMessages(new LoginInfoDto(), folderType, messageList, verification);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the login info for a user, from the shared dictionary when present and non-null,
        /// and otherwise from the clinic service.
        /// </summary>
        public static LoginInfoDto GetLoginInfo(int userId)
        {
            LoginInfoDto loginInfoDto;
            // A cached null counts as missing, so a user whose last lookup returned null is
            // fetched again on the next call.
            if (!_loginInfoDtos.TryGetValue(userId, out loginInfoDto) || loginInfoDto == null)
            {
                using (var client = new axiUmTELLELIN.Client.Clinic(false))
                {
                    var dbCredentialsDto = DbCredentialsDto;

                    client.Init(dbCredentialsDto, null);

                    client.SetAuditLogParameters(
                        new AuditLogParamDto
                        {
                            UserId = userId,
                            Application = CallingApplication.FacultyModuleWeb
                        });

                    loginInfoDto = client.GetLoginInfo(userId);
                }
                // Two requests for the same uncached user can both call the service. The indexer
                // write means the last result stored wins.
                _loginInfoDtos[userId] = loginInfoDto;
            }

            return loginInfoDto;
        }

        /// <summary>
        /// Reads MsgAccess from the user's own detail record. When no detail exists, the answer is
        /// that field's value on the id-only stub.
        /// </summary>
        public static bool CanMessagePatient(int userId)
        {
            return GetUserDetailDto(userId, userId).MsgAccess;
        }

        /// <summary>
        /// Queries the recipient service for users, groups and patients as the flags select,
        /// limited to id. The user's login info goes with the query. A null result becomes an empty
        /// list.
        /// </summary>
        public static List<RecipientDto> GetRecipientDtoList(int userId, int id, bool expired, bool users, bool groups, bool patients, PagingDto pagingDto = null)
        {
            List<RecipientDto> recipientsList = null;
            
            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });

                // Login info comes through GetLoginInfo, which may open its own clinic client
                // while this communication client is still open.
                var logInfo = GetLoginInfo(userId);

                var recipSearchDto = new RecipientSearchDto
                {
                    LoginInfo = logInfo,
                    LimitToUserId = id,
                    IncludeExpired = expired,
                    IncludeUsers = users,
                    IncludeGroups = groups,
                    IncludePatients = patients
                };
                // Without a pagingDto the search keeps whatever Paging the new RecipientSearchDto
                // starts with.
                if (pagingDto != null)
                    recipSearchDto.Paging = pagingDto;
        
                recipientsList = client.GetRecipients(ref recipSearchDto);
            }

            return recipientsList ?? new List<RecipientDto>();
        }

        /// <summary>
        /// The cache key depends only on userId, so id, the include flags and paging are used only
        /// on a miss. Later calls get the stored list even when they pass different arguments.
        /// </summary>
        public static List<RecipientDto> GetCachedRecipientsList(int userId, int id, bool expired, bool users, bool groups, bool patients, PagingDto pagingDto = null)
        {
            List<RecipientDto> recipientsList = System.Web.HttpRuntime.Cache.Get("recipientList" + userId) as List<RecipientDto>;
            if (recipientsList == null) {
                recipientsList = GetRecipientDtoList(userId, id, expired, users, groups, patients, pagingDto);
                // Stored with no absolute expiry and a 20-minute sliding expiry, so the list stays
                // while it is read at least every 20 minutes.
                System.Web.HttpRuntime.Cache.Insert("recipientList" + userId, recipientsList, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(20));
            }
            return recipientsList;
        }

        /// <summary>
        /// Both strings are URL-unescaped first. The list is split on the \x7 character into items,
        /// and each item on \x6 into fields. An id matches when it equals an item's first field
        /// after trimming both. Example: id "12" is found in "5\x6Ann\x712\x6Bob".
        /// </summary>
        public static bool inList(string id, string listIds)
        {
            listIds = Uri.UnescapeDataString(listIds);
            id = Uri.UnescapeDataString(id);
            return listIds
                .Split('\x7')
                .Select(item => item.Split('\x6'))
                .Any(itemToArray => itemToArray[0].Trim() == id.Trim());
        }


        /// <summary>
        /// Filters the full recipient list by keyword and recipient type, leaving out anything
        /// whose id is found in ids by inList. matchOn picks a single field to test, and an empty
        /// matchOn tests all of them. A matchOn value the branch does not know matches nothing, and
        /// a null matchOn throws once a branch reads its length.
        /// </summary>
        public static List<RecipientDto> SearchRecipients(int userId, string keyword, string matchOn, RecipientType recipType, bool includePatients = false, string ids = "", bool cached = false, PagingDto pagingDto = null)
        {
            // The keyword is trimmed and then HTML-decoded, so "&amp;" is searched as "&". A null
            // keyword throws here.
            keyword = System.Web.HttpUtility.HtmlDecode(keyword.Trim());
            List<RecipientDto> filteredRecips = new List<RecipientDto>();
            // Both sources are asked with id 0, with expired recipients left out. The cached path
            // always asks for patients, and includePatients is only used on the uncached path.
            var recipients = cached ? GetCachedRecipientsList(userId, 0, false, true, true, true, null) : GetRecipientDtoList(userId, 0, false, true, true, includePatients, null);
            // The prefix only lets a match begin where a run of spaces and a run of other
            // characters meet. Since the keyword is trimmed, it must start at the beginning of a
            // word. With case ignored, "ann" matches "Mary Ann" and "Annette" but not "Joann".
            var filter = @"(?:(?<=^|\s)(?=\S|$)|(?<=^|\S)(?=\s|$))" + System.Text.RegularExpressions.Regex.Escape(keyword);
            var regex = new System.Text.RegularExpressions.Regex(filter, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            foreach (var recipentDto in recipients)
            {
                var copy = false;

                // Group branch: groups are compared by Description for "Name", by Id for "Code",
                // or by both when matchOn is empty.
                if (!copy && recipType == RecipientType.Group && recipentDto.RecipientType == RecipientType.Group && !inList(recipentDto.Group.Id, ids))
                {
                    if (matchOn.Length > 0)
                        copy = matchOn == "Name" ? regex.IsMatch(recipentDto.Group.Description) : matchOn == "Code" ? regex.IsMatch(recipentDto.Group.Id.ToString()) : false;
                    else
                        copy = regex.IsMatch(recipentDto.Group.Description) || regex.IsMatch(recipentDto.Group.Id.ToString());
                }

                // Patient branch: runs only when includePatients is set and the search is for
                // users. It matches users whose UserType is Metavante on first name, last name or
                // Chart.
                if (!copy && (includePatients && recipType == RecipientType.User && recipentDto.RecipientType == RecipientType.User && recipentDto.User.UserType == UserType.Metavante))
                {
                    if (!inList(recipentDto.User.Id.ToString(System.Globalization.CultureInfo.InvariantCulture), ids))
                    {
                        if (matchOn.Length > 0)
                            copy = matchOn == "FirstName" ? regex.IsMatch(recipentDto.User.FirstName) : matchOn == "LastName" ? regex.IsMatch(recipentDto.User.LastName) : matchOn == "Chart" ? regex.IsMatch(recipentDto.Chart) : false;
                        else
                            copy = regex.IsMatch(recipentDto.User.FirstName) || regex.IsMatch(recipentDto.User.LastName) || regex.IsMatch(recipentDto.Chart);
                    }
                }

                // Staff branch: runs only when includePatients is not set. With recipType User,
                // exactly one of the patient and Normal-user branches can apply.
                if (!copy && (!includePatients && recipType == RecipientType.User && recipentDto.RecipientType == RecipientType.User && recipentDto.User.UserType == UserType.Normal))
                {
                    if (!inList(recipentDto.User.Id.ToString(System.Globalization.CultureInfo.InvariantCulture), ids))
                    {
                        if (matchOn.Length > 0)
                            copy = matchOn == "FirstName" ? regex.IsMatch(recipentDto.User.FirstName) : matchOn == "LastName" ? regex.IsMatch(recipentDto.User.LastName) : matchOn == "ProviderGroup" ? regex.IsMatch(recipentDto.ProviderGroupDesc) : matchOn == "ProviderId" ? regex.IsMatch(recipentDto.ProviderId) : false;
                        else
                            copy = regex.IsMatch(recipentDto.User.FirstName) || regex.IsMatch(recipentDto.User.LastName) || regex.IsMatch(recipentDto.ProviderId) || regex.IsMatch(recipentDto.ProviderGroupDesc);
                    }
                }

                // With recipType Any, the earlier branches do not apply. Groups match on
                // Description only, Normal users always take part, patients take part only with
                // includePatients, and users are matched on first and last name only.
                if (recipType == RecipientType.Any)
                {
                    if (recipentDto.RecipientType == RecipientType.Group && !inList(recipentDto.Group.Id, ids))
                    {
                        copy = regex.IsMatch(recipentDto.Group.Description);
                    }
                    if ((recipentDto.RecipientType == RecipientType.User && recipentDto.User.UserType == UserType.Metavante && includePatients))
                    {
                        if (!inList(recipentDto.User.Id.ToString(System.Globalization.CultureInfo.InvariantCulture), ids))
                        {
                            copy = regex.IsMatch(recipentDto.User.FirstName) || regex.IsMatch(recipentDto.User.LastName);
                        }

                    }
                    if (recipentDto.RecipientType == RecipientType.User && recipentDto.User.UserType == UserType.Normal)
                    {
                        if (!inList(recipentDto.User.Id.ToString(System.Globalization.CultureInfo.InvariantCulture), ids))
                        {
                            copy = regex.IsMatch(recipentDto.User.FirstName) || regex.IsMatch(recipentDto.User.LastName);
                        }
                    }
                }

                if (copy)
                {
                    filteredRecips.Add(recipentDto);
                }
            }
            return filteredRecips;
        }
        #endregion


        #region persistance 

        /// <summary>
        /// Asks the service to verify a message as a new one, with the Add operation. A null answer
        /// becomes a new VerificationDto.
        /// </summary>
        public static VerificationDto VerifyMessage(int userId, MessageDto message)
        {
            VerificationDto verify = null;
            using (var client = new axiUmTELLELIN.Client.Communication(false))
            {
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });
                verify = client.VerifyMessage(message, DataModel.Enum.Common.DataOperation.Add);
            }

            return verify ?? new VerificationDto();
        }

        /// <summary>
        /// Sends a new message after verification, and returns false when there are any errors.
        /// verify is passed by ref so the caller sees the verification, with its warning answers,
        /// even when nothing is sent.
        /// </summary>
        public static bool SendMessage(int userId, MessageDto message, ref VerificationDto verify)
        {
            bool res = false;
            using (var client = new axiUmTELLELIN.Client.Communication(false)){
                var dbCredentialsDto = DbCredentialsDto;

                client.Init(dbCredentialsDto, null);

                client.SetAuditLogParameters(
                    new AuditLogParamDto
                    {
                        UserId = userId,
                        Application = CallingApplication.FacultyModuleWeb
                    });
                // VerifyMessage opens and disposes its own client. The client opened here is used
                // only for WriteMessage.
                verify = VerifyMessage(userId, message);
                if (verify.Errors.Count == 0)
                {
                    // Resend and NonSlc warnings are answered Yes and AutoViewMessage is answered
                    // No. Other warning types keep their current response.
                    foreach (var ver in verify.Warnings)
                    {
                        if (ver.WarningType == WarningType.Resend)
                        {
                            ver.WarningResponse = WarningResponse.Yes;
                        }
                        if (ver.WarningType == WarningType.AutoViewMessage)
                        {
                            ver.WarningResponse = WarningResponse.No;
                        }
                        if (ver.WarningType == WarningType.NonSlc)
                        {
                            ver.WarningResponse = WarningResponse.Yes;
                        }
                    }
                    // WriteMessage takes message by ref, but only this method's copy of the
                    // reference can be replaced. The caller's variable still points to the object
                    // it passed in.
                    res = client.WriteMessage(ref message, DataModel.Enum.Common.DataOperation.Add, verify);
                }
            } 
            return res;
        }

        #endregion
    }
}
