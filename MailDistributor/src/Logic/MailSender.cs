/*
 * Sends one document to a list of addresses through one of four configured SMTP servers, reporting
 * progress to an optional form. Send resets its counters, optionally logs in with POP before SMTP,
 * records a new log file name on the document, connects and authenticates, checks attachments,
 * then sends each message with a pause between them. A SendErrorException for one address is
 * logged and the loop continues; any other exception ends the run. Each exit calls NotifyTaskEnd
 * except the user's abort over a missing attachment, which hides the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using WsLib.Forms;
using WsMail;

using MailDistributor.Data.Entity;

namespace MailDistributor.Logic
{
  public class MailSender
  {
    private Address[] addresses;
    private Document document;
    /// <summary>
    /// Send resets errorCount, processedMailCount and sentMailCount. processedMailCount counts
    /// messages that reached the send step; sentMailCount counts only those that did not fail.
    /// </summary>
    private int errorCount;
    private FormSend formSend;
    private int processedMailCount;
    private Property property;
    private int sentMailCount;
    SmtpServer smtpServer;

    public MailSender( Property property, Document document, Address[] addresses )
    : this( null, property, document, addresses )
    {
    }

    public MailSender( FormSend formSend, Property property, Document document, Address[] addresses )
    {
      this.property = property;
      this.document = document;
      this.formSend = formSend;
      this.addresses = addresses;
      // Setting numbers 1 to 4 pick the matching server; any other value falls back to server 1.
      switch ( document.SmtpSettingNumber )
      {
      case 1: smtpServer = property.SmtpServer1; break;
      case 2: smtpServer = property.SmtpServer2; break;
      case 3: smtpServer = property.SmtpServer3; break;
      case 4: smtpServer = property.SmtpServer4; break;
      default: smtpServer = property.SmtpServer1; break;
      }
    }

    public void NotifyTaskEnd()
    {
      if ( formSend!=null ) {
        formSend.SetLabelMessageText( $"送信完了" );
        // The count shows processed messages, including failed ones, against the total number of
        // addresses.
        formSend.SetLabelCountText( processedMailCount +"/"+formSend.GetProgressBarMaximum()+$" 送信完了" );
        formSend.SetProgressBarValue( processedMailCount);
	formSend.SetButtonCancelText( "OK" );
      }
    }

  private void PopBeforeSmtp()
    {
      POP pop = new POP();
      formSend?.SetLabelMessageText( "POPサーバ接続 / 認証中" );
      pop.Login( smtpServer.PopServer, smtpServer.PopUserName, smtpServer.PopPassword );
    }

    public void Send()
    {
      Log logger = null;
      SMTP smtp = null;
      sentMailCount=0;
      processedMailCount = 0;
      errorCount = 0;
      SetProgressBar();
      String logFileName;
      try
      {
        if ( smtpServer.PopBeforeSmtp )
          PopBeforeSmtp();
      } 
      catch ( Exception e )
      {
	 ExceptionBox.Show( "POPbeforeSMTP認証エラー", e );
	 NotifyTaskEnd();
	 return;
      }
      logger = new Log();
      // The log name is the log directory plus a timestamp with no extension, and it is registered
      // on the document before any mail is sent.
      logFileName = property.LogDirectory +"\\"
        + String.Format( "log{0:yyyy-MM-dd HHmmss}", DateTime.Now);
      document.AddLogFile( logFileName );
      document.LastDistributionTime = DateTime.Now;
      formSend?.SetLabelMessageText( "SMTPサーバ接続中" );
      if (property.smtpLog) {
	smtp = new SMTP(property.LogDirectory+"\\SMTP");
      } else {
	smtp = new SMTP();
      }
      smtp.SSL = smtpServer.SmtpOverSSL;
      smtp.Port = smtpServer.Port;
      smtp.UseIpForAddressLiteral = smtpServer.UseIpForAddressLiterals;
      try
      {
	if (smtpServer.StartTLS) {
	  // With StartTLS, SSL is turned off so the first connection is plain and is then upgraded by
	  // Starttls, with or without authentication.
	  smtp.SSL = false;
	  smtp.Login(smtpServer.HostName);
 	  if (smtpServer.SmtpAuth)
	    smtp.Starttls(smtpServer.HostName,smtpServer.SmtpAuthUserName,smtpServer.SmtpAuthPassword,smtpServer.SmtpAuthType);
	  else
	    smtp.Starttls(smtpServer.HostName);
	} else if ( smtpServer.SmtpAuth ) {
	  smtp.Login( smtpServer.HostName , smtpServer.SmtpAuthUserName , smtpServer.SmtpAuthPassword, smtpServer.SmtpAuthType);
        }
	 else
	  smtp.Login( smtpServer.HostName );
      }
      catch ( System.Threading.ThreadAbortException )
      {
      	NotifyTaskEnd();
	return;
      }
      catch ( SocketException e )
      {
        System.Windows.Forms.MessageBox.Show("SMTPサーバーの設定が正しくありません。\r\n\r\n"+e.Message);
      	NotifyTaskEnd();
	return;
      }
      catch ( Exception e )
      {
	ExceptionBox.Show( e );
	NotifyTaskEnd();
	return;
      }
      foreach ( String fileName in document.ToAttachmentFilesArray() )
      {
        if ( !File.Exists( fileName ) )
	{
	  String prompt = "添付ファイル " + fileName + "が存在しません。送信を中止しますか？";
 	  String caption = "確認";
	  MessageBoxButtons buttons = MessageBoxButtons.YesNo;
	  // Answering Yes aborts before any mail is sent. No continues, and the missing file is simply
	  // left out of each message.
	  if ( MessageBox.Show( prompt, caption, buttons, MessageBoxIcon.Question ) == DialogResult.Yes ) 
	  {
	    logger.Write( logFileName );
	    smtp.Close();
	    formSend?.HideThreadSafe();
	    return;
	  }
	}
      }
      foreach ( Address address in addresses)
      {
       	// Every address except one equal to the first entry waits the configured interval first,
       	// so the first message goes out at once.
       	if (!address.Equals(addresses[0]))
	{
  	  System.Threading.Thread.Sleep( smtpServer.Intervaltime );
	}
	Boolean isFailed = false; 
	try
	{
  	  MailMessage mailMessage = new MailMessage();
  	  mailMessage.To = address.EMail.Replace( "\r\n" ,"").Trim();
	  if ( smtpServer.HideToName )
	  	  mailMessage.ToName = "";
	  else
	          mailMessage.ToName = address.Name;
	  mailMessage.From = smtpServer.SenderAddress;
	  if ( smtpServer.HideFromName )
          	mailMessage.FromName = "";
	  else
          	mailMessage.FromName = smtpServer.SenderName;
	  mailMessage.Subject = document.GetPersonalizedSubject( address );
	  if ( smtpServer.BccLog )
	    mailMessage.Bcc = smtpServer.SenderAddress;
	  mailMessage.Body = document.GetPersonalizedMessage( address );
	  mailMessage.ReplyTo = smtpServer.ReplyTo;
  	  // This is counted before sending, so a message that then fails still advances the progress
  	  // count.
  	  ++processedMailCount;
	  foreach ( String fileName in document.ToAttachmentFilesArray() )
	  {
	    if ( File.Exists( fileName ) )
            {
	      mailMessage.Attachments.Add ( new MailAttachment( fileName ) );
	    }
          }
	  smtp.Send( mailMessage );
	}
	catch( WsMail.Exceptions.SendErrorException e )
	{
	  // A send error for one address is logged together with that address, and the loop moves on
	  // to the next recipient.
	  logger.Add( e.Message +"(" + address.EMail + ")" );
	  ++errorCount;
	  isFailed = true;
 	  formSend?.SetLabelErrorText( "うち"  + errorCount + "件エラー");
	}
	catch ( Exception e )
	{
  	  logger.Add( e.Message + "(" + address.EMail +")" );
	  // Any other error writes the log so far, closes the connection and stops the whole run.
	  logger.Write( logFileName );
	  ++errorCount;
	  isFailed = true;
 	  formSend?.SetLabelErrorText( "うち"  + errorCount + "件エラー");
	  smtp.Close();
 	  NotifyTaskEnd();
	  return;
	}
	if ( !isFailed )
	  ++sentMailCount;
	UpdateProgressBar( address, processedMailCount );
      }//end of foreach(...)
      logger.Write( logFileName );
      smtp.Close();
      NotifyTaskEnd();
    }
 
    private void SetProgressBar()
    {
      if ( formSend != null )
      {
        formSend.SetProgressBarMaximum( addresses.Length );
      }
    }
    private void UpdateProgressBar( Address address, int count )
    {
      if ( formSend != null )
      {
	formSend.SetLabelMessageText( address.EMail + $" に送信中" );
	formSend.SetLabelCountText( count + "/" + formSend.GetProgressBarMaximum()+ $" 送信済み" );
	formSend.SetProgressBarValue( count );
      }
    }
  }
}
