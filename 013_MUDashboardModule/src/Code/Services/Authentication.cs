/*
 * Wraps a WebUserLibLite instance that each object creates from the configured connection string
 * and a terminal name. The wrapper delegates login, logout, ticket lookups, page checks and the
 * coordinator and admin level and role lists to that library. Data caches the current user and is
 * refreshed by Login and by a successful IsAuthenticated. IsMUCoordinator combines Data with
 * Settings.General.CoordinatorType to decide which checks apply.
 */
using System.Configuration;
using CommonLib.Enum;
using DataAccessLib.Parameter;
using MUDashboardModule.Code.Enums;
using WebUserLib.Class;
using WebUserLib.DataTransferObject;
using WebUserLib.Enum;
using WebUserLib.Parameter;
using LoginStatus = WebUserLib.Enum.LoginStatus;

namespace MUDashboardModule.Code.Services
{
  public class Authentication 
  {
    private readonly DbParam _dbParam;
    private readonly WebUserLibLite _lib;

    /// <summary>
    /// Starts as an empty WebUserDto, so it is never null until a library call replaces it.
    /// </summary>
    public WebUserDto Data = new WebUserDto();
    /// <summary>
    /// Defaults to the PCDispensing terminal; the other constructor lets the caller choose.
    /// </summary>
    public Authentication()
    {
      _dbParam = GetDbParameter();
      _lib = new WebUserLibLite(_dbParam, TerminalName.PCDispensing);

    }

    public Authentication(TerminalName terminalName)
    {
      _dbParam = GetDbParameter();
      _lib = new WebUserLibLite(_dbParam, terminalName);

    }

    private DbParam GetDbParameter()
    {
      return new DbParam(ConfigurationManager.ConnectionStrings["AxiumConnectionString"].ConnectionString);

    }

    /// <summary>
    /// Unlike Login, this never loads Data, so IsMUCoordinator still sees the previous or empty
    /// user.
    /// </summary>
    public LoginStatus LoginAdmin(LoginParam loginParam)
    {
      LoginStatus status = _lib.Login(loginParam);

      if (status != LoginStatus.Valid)
      {
        return status;

      }

      return LoginStatus.Valid;

    }

    public LoginStatus Login(LoginParam loginParam)
    {
      LoginStatus status = _lib.Login(loginParam);

      if (status != LoginStatus.Valid)
      {
        return status;

      }

      Data = _lib.GetCurrentUser();
      return LoginStatus.Valid; 
    }

    public void Logout()
    {
      _lib.Logout();

    }

    /// <summary>
    /// A ticket id of 0 means no logged-in user. Any other value reloads Data from the library.
    /// </summary>
    public bool IsAuthenticated()
    {
      int userId = _lib.GetTicketId();

      if (userId != 0)
      {
        Data = _lib.GetCurrentUser();
        return true;
      }

      return false;

    }

    public int GetTicketId()
    {
      return _lib.GetTicketId();

    }

    public void AddCoordLevel(int level)
    {
      _lib.AddCoordLevel(level);

    }

    public void DeleteCoordLevel(int level)
    {
      _lib.DeleteCoordLevel(level);

    }

    public void ClearCoordLevels()
    {
      _lib.ClearCoordLevels();

    }

    public void AddCoordRole(int level)
    {
      _lib.AddCoordRole(level);

    }

    public void DeleteCoordRole(int level)
    {
      _lib.DeleteCoordRole(level);

    }

    public void ClearCoordRoles()
    {
      _lib.ClearCoordRoles();

    }

    /// <summary>
    /// The admin methods forward to the library's MuAdmin counterparts.
    /// </summary>
    public void AddAdminLevel(int level)
    {
      _lib.AddMuAdminLevel(level);

    }

    public void DeleteAdminLevel(int level)
    {
      _lib.DeleteMuAdminLevel(level);

    }

    public void ClearAdminLevels()
    {
      _lib.ClearMuAdminLevels();

    }

    public void AddAdminRole(int level)
    {
      _lib.AddMuAdminRole(level);

    }

    public void DeleteAdminRole(int level)
    {
      _lib.DeleteMuAdminRole(level);

    }

    public void ClearAdminRoles()
    {
      _lib.ClearMuAdminRoles();

    }

    /// <summary>
    /// With CoordinatorType Either, the level check runs first and the role check runs only if it
    /// fails. With Level or Role, only that one check runs. Any other value returns false.
    /// </summary>
    public bool IsMUCoordinator()
    {
      if (Data == null)
      {
        return false;
      }

      if (Settings.General.CoordinatorType == CoordinatorType.Either || Settings.General.CoordinatorType == CoordinatorType.Level)
      {
        if (_lib.IsCoordLevel(Data))
        {
          return true;
        }

      }

      if (Settings.General.CoordinatorType == CoordinatorType.Either || Settings.General.CoordinatorType == CoordinatorType.Role)
      {
        if (_lib.HasCoordRole(Data))
        {
          return true;
        }

      }

      return false;

    }

    /// <summary>
    /// The check runs against the terminal name chosen in the constructor.
    /// </summary>
    public bool IsPageAllowed(string route)
    {
      return _lib.IsPageAllowed(route);
    }

    /// <summary>
    /// Fetches any user by id without changing Data.
    /// </summary>
    public WebUserDto GetWebUserDtoFromId(int userId)
    {
      return _lib.GetUser(userId);
    }

  }

}
