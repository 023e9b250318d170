<?xml version="1.0" encoding="utf-8"?>
<!-- The start page: search form and the message of the last action (GeneralPageContentData). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Page.xslt"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html>
      <xsl:call-template name="head"/>
      <body>
        <xsl:call-template name="message"/>
        <xsl:call-template name="search"/>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
