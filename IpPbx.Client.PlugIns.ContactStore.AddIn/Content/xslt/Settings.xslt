<?xml version="1.0" encoding="utf-8"?>
<!-- The LDAP settings (SettingsPageContentData), saved by a POST to saveSettings. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Page.xslt"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html>
      <xsl:call-template name="head"/>
      <body>
        <xsl:call-template name="message"/>
        <form method="post" action="/{/*/ApplicationName}/saveSettings">
          <label>Server<input type="text" name="ldapConnection" value="{/*/LDAPServerAndPort}"/></label>
          <label>Base DN<input type="text" name="ldapBaseDN" value="{/*/LDAPBaseDN}"/></label>
          <label>User<input type="text" name="ldapUsername" value="{/*/LDAPUsername}"/></label>
          <label>Password<input type="password" name="ldapPW" value="{/*/LDAPPassword}"/></label>
          <label>Own server<input type="checkbox" name="LDAPEnabled"><xsl:if test="/*/LDAPEnabled = 'true'"><xsl:attribute name="checked">checked</xsl:attribute></xsl:if></input></label>
          <label>Login<input type="checkbox" name="LoginEnabled"><xsl:if test="/*/LoginEnabled = 'true'"><xsl:attribute name="checked">checked</xsl:attribute></xsl:if></input></label>
          <input type="submit" value="OK"/>
        </form>
        <a href="/{/*/ApplicationName}/resetSettings">Reset</a>
        <a href="/{/*/ApplicationName}/closeSettings">Close</a>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
